/*
 * Provides GraphStore, a per-test JSON file of Graph objects and connections keyed like Graph
 * paths (id/friends, id/home, id/feed, id/inbox), plus a refresh test that reads from it. Each
 * store publishes its path in the FBREADER_GRAPH_STORE environment variable and sets the shared
 * FacebookClient's token to the file's access_token; Dispose undoes both and deletes the file.
 * Because the variable and the client are process-wide, the assembly attribute turns off parallel
 * test runs so two stores never overlap. Tests add posts or friends, and read back likes and
 * comments, by rewriting or re-reading the whole file.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Facebook;
using Newtonsoft.Json.Linq;
using FBReader.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FBReader.Tests
{
    /// <summary>A Graph store of the test's own, used by the Facebook stand-in while the test runs.</summary>
    public sealed class GraphStore : IDisposable
    {
        public const string Token = "test-token";
        /// <summary>
        /// Named by a GUID under the temp path, so each store gets its own file.
        /// </summary>
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json");

        public GraphStore()
        {
            // The home connection mixes plain messages, one post carrying a link, and three
            // story-only items with no message. The feeds of ids 2 and 3 repeat some of the same
            // post ids, and the inbox holds one thread with two comments. Every time is in UTC.
            File.WriteAllText(Path, @"{ ""access_token"": """ + Token + @""", ""me"": ""1"",
  ""objects"": { ""1"": { ""id"": ""1"", ""name"": ""Me"" }, ""2"": { ""id"": ""2"", ""name"": ""Ann Friend"" },
                 ""3"": { ""id"": ""3"", ""name"": ""Corner Bakery"", ""category"": ""Local business"" } },
  ""connections"": {
    ""1/friends"": [ { ""id"": ""2"", ""name"": ""Ann Friend"" } ],
    ""1/home"": [ " + Item("2_1", "2", "Hello from Ann", 10) + ", " + Item("3_1", "3", "Fresh bread", 9, @"""link"": ""http://localhost/bread"",") + @",
                 { ""id"": ""2_3"", ""from"": { ""id"": ""2"", ""name"": ""Ann Friend"" }, ""story"": ""Ann Friend commented on Bob's photo."", ""created_time"": ""2026-12-01T08:00:00+0000"" },
                 { ""id"": ""2_4"", ""from"": { ""id"": ""2"", ""name"": ""Ann Friend"" }, ""story"": ""Ann Friend was tagged in a photo."", ""created_time"": ""2026-12-01T07:00:00+0000"" },
                 { ""id"": ""2_5"", ""from"": { ""id"": ""2"", ""name"": ""Ann Friend"" }, ""story"": ""Ann Friend is now friends with Bob."", ""created_time"": ""2026-12-01T06:00:00+0000"" } ],
    ""2/feed"": [ " + Item("2_1", "2", "Hello from Ann", 10) + ", " + Item("2_2", "2", "Second post", 2) + @" ],
    ""3/feed"": [ " + Item("3_1", "3", "Fresh bread", 9, @"""link"": ""http://localhost/bread"",") + @" ],
    ""1/inbox"": [ { ""id"": ""t1"", ""to"": { ""data"": [ { ""id"": ""1"", ""name"": ""Me"" }, { ""id"": ""2"", ""name"": ""Ann Friend"" } ] }, ""updated_time"": ""2026-12-02T18:00:00+0000"", ""unread"": 1,
                   ""comments"": { ""data"": [ { ""id"": ""t1_1"", ""from"": { ""id"": ""1"", ""name"": ""Me"" }, ""message"": ""Are we still on?"", ""created_time"": ""2026-12-02T17:00:00+0000"" },
                                             { ""id"": ""t1_2"", ""from"": { ""id"": ""2"", ""name"": ""Ann Friend"" }, ""message"": ""Yes, at ten."", ""created_time"": ""2026-12-02T18:00:00+0000"" } ] } } ] } }");
            Environment.SetEnvironmentVariable("FBREADER_GRAPH_STORE", Path);
            // The token equals the file's access_token, so calls made through the shared client
            // carry the token the store was written with.
            MultiPurposeSingleton<FacebookClient>.UniqueInstance.AccessToken = Token;
        }

        /// <summary>
        /// Builds one post as JSON text. The sender's name comes from its id: 2 and 3 map to the
        /// two other profiles, and anything else is the account itself. extra is spliced in before
        /// message, so it has to end with a comma. hour fills the time as two digits, so 9 gives
        /// 09:00:00.
        /// </summary>
        private static string Item(string id, string from, string message, int hour, string extra = "")
        {
            string name = from == "3" ? "Corner Bakery" : from == "2" ? "Ann Friend" : "Me";
            return string.Format(@"{{ ""id"": ""{0}"", ""from"": {{ ""id"": ""{1}"", ""name"": ""{5}"" }}, {4} ""message"": ""{2}"", ""created_time"": ""2026-12-01T{3:00}:00:00+0000"" }}", id, from, message, hour, extra, name);
        }

        /// <summary>Adds a post, as Facebook would, to a connection of the store.</summary>
        public void AddPost(string connection, string id, string from, string message)
        {
            // Reads, appends and rewrites the whole file. The new post is stamped at hour 23, and
            // its date text is replaced with a later day, so it is newer than every seeded item.
            JObject json = Read();
            ((JArray)json["connections"][connection]).Add(JObject.Parse(Item(id, from, message, 23).Replace("2026-12-01", "2026-12-05")));
            File.WriteAllText(Path, json.ToString());
        }

        /// <summary>Makes a new friend of the account, with a profile of its own.</summary>
        public void AddFriend(string id, string name)
        {
            JObject json = Read();
            // The friend gets a profile under objects and an entry in the account's friends list.
            // A repeated id overwrites the profile but adds a second list entry.
            json["objects"][id] = new JObject { { "id", id }, { "name", name } };
            ((JArray)json["connections"]["1/friends"]).Add(new JObject { { "id", id }, { "name", name } });
            File.WriteAllText(Path, json.ToString());
        }

        /// <summary>The store as it is now; a read while the stand-in writes it is tried again.</summary>
        private JObject Read()
        {
            // Failed reads are retried 50 ms apart up to 20 times, about one second in all; the
            // 21st failure is not caught and reaches the test.
            for (int i = 0; ; i++)
                try
                {
                    return JObject.Parse(File.ReadAllText(Path));
                }
                catch (Exception) when (i < 20)
                {
                    Thread.Sleep(50);
                }
        }

        public string[] Likes(string post)
        {
            return Connection(post, "likes").Select(l => (string)l["id"]).ToArray();
        }

        public string[] Comments(string post)
        {
            return Connection(post, "comments").Select(c => (string)c["message"]).ToArray();
        }

        private JToken[] Connection(string post, string name)
        {
            JObject json = Read();
            // The same id appears under several connections, so the first copy that holds the
            // named data is used; when there is no match the result is an empty array.
            JToken item = json["connections"].Children<JProperty>().SelectMany(c => c.Value).FirstOrDefault(p => (string)p["id"] == post && p[name] != null);
            return item == null ? new JToken[0] : item[name]["data"].ToArray();
        }

        public void Dispose()
        {
            // Clears the variable and the token before deleting the file, undoing the
            // constructor's process-wide changes.
            Environment.SetEnvironmentVariable("FBREADER_GRAPH_STORE", null);
            MultiPurposeSingleton<FacebookClient>.UniqueInstance.AccessToken = null;
            File.Delete(Path);
        }
    }

    public class FacebookTests
    {
        /// <summary>
        /// One default-constructed settings object serves every refresh in this class.
        /// </summary>
        private static readonly AppSettings settings = new AppSettings();

        private static void RefreshUser(DatabaseContainer container, FacebookStakeholder holder)
        {
            // Refreshes just this user, with no cancellation. The assertions that follow rely on
            // the posts being stored once this call returns.
            new FacebookRefresher(container, settings).RefreshSpecificStakeholdersAsyc(CancellationToken.None, false, new[] { holder }.ToList(), true, 50, false);
        }

        [Fact]
        public void RefreshOfAUserAddsItsPostsUnreadAndASecondRefreshAddsNoDuplicates()
        {
            using (new GraphStore())
            {
                var container = new DatabaseContainer();
                var ann = new FacebookStakeholder("2", "Ann Friend");
                container.AddHolder(ann);
                RefreshUser(container, ann);
                // Only the user's own feed posts (2_1 and 2_2) should land in wall feeds, sorted
                // by id so the comparison is stable; both should arrive unread.
                Assert.Equal(new[] { "2_1", "2_2" }, ann.Posts.WallFeeds.TotalPosts.Select(p => p.ID).OrderBy(i => i));
                Assert.All(ann.Posts.AllPosts, p => Assert.False(p.Read));

                // After one post is marked read, a second refresh of the same feed must neither
                // duplicate posts (still 2) nor reset the read mark (still 1 unread).
                ann.Posts.AllPosts.First().Read = true;
                RefreshUser(container, ann);
                Assert.Equal(2, ann.Posts.AllPosts.Count());
                Assert.Equal(1, ann.Posts.UnreadAllPostsCount);
            }
        }
    }
}
