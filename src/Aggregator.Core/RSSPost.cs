/*
 * A cached feed item with its text, dates and the user's read and follow-up flags, serialized with
 * its feed; in lists it shows as its title.
 */
using System;

namespace Aggregator.Core
{
    [Serializable]
    public class RSSPost : IRSSPost
    {
        public string ID { get; set; }
        public string Title { get; set; }
        public string FeedName { get; set; }
        public string Link { get; set; }
        public string Description { get; set; }
        public string Content { get; set; }
        public DateTime? Date { get; set; }
        public DateTime AddedDate { get; set; }
        public bool Read { get; set; }
        public bool FollowUp { get; set; }

        public override string ToString()
        {
            return Title;
        }
    }
}
