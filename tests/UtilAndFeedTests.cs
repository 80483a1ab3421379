using System;
using System.IO;
using System.Linq;
using Aggregator.Core;
using Xunit;

namespace FBReader.Tests
{
    public class UtilAndFeedTests
    {
        [Fact]
        public void FeedReadFromFileGivesUnreadItemsOnceAndMarkingReadChangesTheCount()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, @"<?xml version=""1.0""?><rss version=""2.0""><channel><title>Local</title><link>http://localhost/</link><description>d</description>
<item><title>First</title><link>http://localhost/1</link><guid>1</guid><description>one</description></item>
<item><title>Second</title><link>http://localhost/2</link><guid>2</guid><description>two</description></item>
</channel></rss>");
            try
            {
                var feed = new RSSFeed(null, new Uri(path).AbsoluteUri);
                Assert.Equal(2, feed.Read().Count());
                Assert.Equal("Local (2)", feed.RSSNameWithCount);
                Assert.Empty(feed.Read());
                feed.Posts.First(p => p.Title == "First").Read = true;
                Assert.Equal("Local (1)", feed.RSSNameWithCount);
                Assert.Equal(new[] { "Second" }, feed.GetAllItemsFromCache(true).Select(p => p.Title));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
