/*
 * Tests the core model: most tests build a DatabaseContainer by hand with one user and a few
 * posts, then check saving and loading, read counts, default settings, filters, backup rules and
 * archiving. AddPost is the shared seeding helper, and the window tests use it too. It appends
 * straight to the user's Posts collection, so posts exist without any refresh. Tests that touch
 * disk work in a fresh temporary folder named by a GUID and delete it at the end.
 */
using System;
using System.IO;
using System.Linq;
using FBReader.Core;
using FBReader.Core.Search;
using Xunit;

namespace FBReader.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Passes the same holder for both holder arguments of the post's constructor. CreatedTime
        /// falls back to the current UTC time when no date is given. The post is returned so
        /// callers can set Read or FollowUp on the same line.
        /// </summary>
        internal static FacebookPost AddPost(FacebookStakeholder holder, string id, string message, PostType type = PostType.WallFeed, DateTime? created = null)
        {
            var post = new FacebookPost(id, type, holder, holder) { Message = message, CreatedTime = created ?? DateTime.UtcNow };
            holder.Posts.Add(post);
            return post;
        }

        [Fact]
        public void DatabaseSavedAndLoadedKeepsUsersPostsCategoriesAndReadState()
        {
            // A GUID-named folder under the temp path keeps runs apart; nothing here creates it,
            // so the save call has to.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var container = new DatabaseContainer();
            var holder = new FacebookStakeholder("200", "Dana");
            var category = new Category("Family", 5);
            container.AddHolder(holder);
            container.AddCategory(category);
            // The category is linked in both the container and the user, so the reload can be
            // checked for the user's link as well as the container's own count.
            holder.AddToCategory(category);
            // p1 is marked read and p2 is left unread, so the reload has to keep each post's read
            // flag, not just the post itself.
            AddPost(holder, "p1", "first").Read = true;
            AddPost(holder, "p2", "second");

            // The Facebook data and the RSS data get separate paths, and the load reads the same
            // pair back with null as its third argument.
            container.SerializeToBinaryFile(Path.Combine(dir, "fb.db"), Path.Combine(dir, "rss.db"));
            DatabaseContainer loaded = DatabaseContainer.DeSerializeBinaryFile(Path.Combine(dir, "fb.db"), Path.Combine(dir, "rss.db"), null);

            FacebookStakeholder again = loaded.GetAllHolders().Single();
            Assert.Equal("Dana", again.Name);
            Assert.Equal("Family", again.BelongsToCategories.Single().CategoryName);
            Assert.Equal(1, loaded.CategoriesCount);
            Assert.True(again.Posts.AllPosts.Single(p => p.ID == "p1").Read);
            Assert.False(again.Posts.AllPosts.Single(p => p.ID == "p2").Read);
            // The recursive delete removes both database files; it only runs when every assertion
            // passed, so a failing run leaves the folder behind.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MarkingReadChangesTheUnreadCounts()
        {
            var container = new DatabaseContainer();
            var holder = new FacebookStakeholder("200", "Dana");
            container.AddHolder(holder);
            AddPost(holder, "p1", "wall");
            AddPost(holder, "p2", "status", PostType.Status);
            // Seeds one WallFeed post and one Status post. Both count as unread overall, but only
            // the wall post counts toward the news-and-wall total.
            Assert.Equal(2, holder.Posts.UnreadAllPostsCount);
            Assert.Equal(1, holder.Posts.UnreadNewsAndWallFeedsPostsCount);

            // Marking by type touches only the Status post, so the unread total drops from 2 to 1.
            // Marking everything then takes it to 0 and the read total to 2.
            container.MarkFacebookPostsAsRead(PostType.Status);
            Assert.Equal(1, holder.Posts.UnreadAllPostsCount);
            container.MarkAllItemsAsRead();
            Assert.Equal(0, holder.Posts.UnreadAllPostsCount);
            Assert.Equal(2, holder.Posts.ReadAllPostsCount);
        }

        [Fact]
        public void AMissingSettingsFileGivesTheDefaults()
        {
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // XDG_CONFIG_HOME points at a folder that doesn't exist, so no settings file is found;
            // the finally block clears the variable so later tests don't inherit the path.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                AppSettings defaults = AppSettings.LoadSettings(true, false);
                Assert.Equal(15, defaults.AppFaceBookSettings.IntervalMinutes);
                Assert.StartsWith(home, defaults.AppFaceBookSettings.FileName);
                Assert.Empty(defaults.AppRSSSetings.Feeds);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            }
        }

        [Fact]
        public void FilterGivesItsPostsAndTheUnreadOnesWhenAsked()
        {
            // A new Filters object is expected to carry exactly one built-in posts filter whose
            // Text is "likes"; Single throws if there is none or more than one.
            var container = new DatabaseContainer { UserFilters = new Filters() };
            var holder = new FacebookStakeholder("200", "Dana");
            var filter = container.UserFilters.PostsFilters.Single(f => f.Text == "likes");
            container.AddHolder(holder);
            // Two of the three posts hold the word, and one of those is read. Asking for all gives
            // 2, asking for unread only gives p2, and an empty user list gives nothing.
            AddPost(holder, "p1", "Dana likes bread").Read = true;
            AddPost(holder, "p2", "Dana likes cake");
            AddPost(holder, "p3", "other");
            var holders = new[] { holder }.ToList();
            Assert.Equal(2, filter.GetPostsFromStakeholders(holders, false).Count());
            Assert.Equal("p2", filter.GetPostsFromStakeholders(holders, true).Single().ID);
            Assert.Empty(filter.GetPostsFromStakeholders(new System.Collections.Generic.List<FacebookStakeholder>(), true));
        }

        [Fact]
        public void BackupRulesTakeABackupPastTheLimitAndNotBefore()
        {
            var container = new DatabaseContainer();
            var holder = new FacebookStakeholder("200", "Dana");
            container.AddHolder(holder);
            AddPost(holder, "p1", "one");
            var settings = new AppSettings();
            // Count rule: the limit is 2 and the last backup is now. One post gives false; once a
            // second post is added the check gives true, so reaching the limit is enough.
            settings.DbSettings.BackupPostCount = true;
            settings.DbSettings.BackupPostCountValue = 2;
            settings.DbSettings.LastBackup = DateTime.Now;
            Assert.False(DatabaseOperations.CheckIfBackupIsNeeded(container, settings));
            AddPost(holder, "p2", "two");
            Assert.True(DatabaseOperations.CheckIfBackupIsNeeded(container, settings));

            // Days rule on its own: with a limit of 3 days, a backup 2 days old gives false and
            // one 4 days old gives true.
            settings.DbSettings.BackupPostCount = false;
            settings.DbSettings.BackupDays = true;
            settings.DbSettings.BackupDaysValue = 3;
            settings.DbSettings.LastBackup = DateTime.Now.AddDays(-2);
            Assert.False(DatabaseOperations.CheckIfBackupIsNeeded(container, settings));
            settings.DbSettings.LastBackup = DateTime.Now.AddDays(-4);
            Assert.True(DatabaseOperations.CheckIfBackupIsNeeded(container, settings));
        }

        [Fact]
        public void ArchivingWithRemoveTakesTheOldPostsOutOfTheUsers()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Gives the shared CoreShared.ApplicationSettings a fresh instance whose Facebook file
            // name lies in the temp folder; the test expects the archive file to appear beside
            // that path.
            CoreShared.ApplicationSettings = new AppSettings();
            CoreShared.ApplicationSettings.AppFaceBookSettings.FileName = Path.Combine(dir, "fb.db");
            var holder = new FacebookStakeholder("200", "Dana");
            // One post falls before the cut-off and one after it. With the remove flag set, only
            // the later post stays on the user, and exactly one archive_*.db file appears.
            AddPost(holder, "old", "old", created: new DateTime(2020, 1, 1));
            AddPost(holder, "new", "new", created: new DateTime(2026, 1, 1));
            bool finished = false;
            // The last callback sets the finished flag, and the assertion right after the call
            // expects Archive to have run it before returning.
            DatabaseOperations.Archive(new[] { holder }.ToList(), new DateTime(2025, 1, 1), true, s => { }, () => finished = true);
            Assert.True(finished);
            Assert.Equal("new", holder.Posts.AllPosts.Single().ID);
            Assert.Single(Directory.GetFiles(dir, "archive_*.db"));
            Directory.Delete(dir, true);
        }
    }
}
