using System;
using System.IO;
using System.Linq;
using System.Threading;
using Facebook;
using FBReader.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FBReader.Tests
{
    /// <summary>A Graph store of the test's own, used by the Facebook stand-in while the test runs.</summary>
    public sealed class GraphStore : IDisposable
    {
        public const string Token = "test-token";
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json");

        public GraphStore()
        {
            File.WriteAllText(Path, @"{ ""access_token"": """ + Token + @""", ""me"": ""1"",
  ""objects"": { ""1"": { ""id"": ""1"", ""name"": ""Me"" }, ""2"": { ""id"": ""2"", ""name"": ""Ann Friend"" } },
  ""connections"": {
    ""1/friends"": [ { ""id"": ""2"", ""name"": ""Ann Friend"" } ],
    ""1/home"": [ { ""id"": ""2_1"", ""from"": { ""id"": ""2"", ""name"": ""Ann Friend"" }, ""message"": ""Hello from Ann"", ""created_time"": ""2026-12-01T10:00:00+0000"" } ],
    ""2/feed"": [ { ""id"": ""2_1"", ""from"": { ""id"": ""2"", ""name"": ""Ann Friend"" }, ""message"": ""Hello from Ann"", ""created_time"": ""2026-12-01T10:00:00+0000"" },
                 { ""id"": ""2_2"", ""from"": { ""id"": ""2"", ""name"": ""Ann Friend"" }, ""message"": ""Second post"", ""created_time"": ""2026-12-02T10:00:00+0000"" } ] } }");
            Environment.SetEnvironmentVariable("FBREADER_GRAPH_STORE", Path);
            MultiPurposeSingleton<FacebookClient>.UniqueInstance.AccessToken = Token;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("FBREADER_GRAPH_STORE", null);
            MultiPurposeSingleton<FacebookClient>.UniqueInstance.AccessToken = null;
            File.Delete(Path);
        }
    }

    public class FacebookTests
    {
        private static readonly AppSettings settings = new AppSettings();

        private static void RefreshUser(DatabaseContainer container, FacebookStakeholder holder, FacebookRefresher refresher = null)
        {
            refresher = refresher ?? new FacebookRefresher(container, settings);
            refresher.RefreshSpecificStakeholdersAsyc(CancellationToken.None, false, new[] { holder }.ToList(), true, 50, false);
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
                Assert.Equal(new[] { "2_1", "2_2" }, ann.Posts.WallFeeds.TotalPosts.Select(p => p.ID).OrderBy(i => i));
                Assert.All(ann.Posts.AllPosts, p => Assert.False(p.Read));

                ann.Posts.AllPosts.First().Read = true;
                RefreshUser(container, ann);
                Assert.Equal(2, ann.Posts.AllPosts.Count());
                Assert.Equal(1, ann.Posts.UnreadAllPostsCount);
            }
        }

        [Fact]
        public void PostToFacebookWritesAStatusTheNextRefreshReads()
        {
            using (new GraphStore())
            {
                var container = new DatabaseContainer();
                var ann = new FacebookStakeholder("2", "Ann Friend");
                container.AddHolder(ann);
                var refresher = new FacebookRefresher(container, settings);
                var posted = new ManualResetEventSlim();
                refresher.OnsuccessfulPosting += (s, e) => posted.Set();
                refresher.PostTofacebook("2/feed", "Wall post from me");
                Assert.True(posted.Wait(5000));

                RefreshUser(container, ann);
                Assert.Contains(ann.Posts.AllPosts, p => p.Title == "Wall post from me");
            }
        }

        [Fact]
        public void AWrongTokenRaisesTheFailureEvent()
        {
            using (new GraphStore())
            {
                MultiPurposeSingleton<FacebookClient>.UniqueInstance.AccessToken = "wrong";
                var container = new DatabaseContainer();
                var ann = new FacebookStakeholder("2", "Ann Friend");
                var refresher = new FacebookRefresher(container, settings);
                var failures = new System.Collections.Generic.List<ErrorArgs>();
                refresher.OnRefreshFailure += (s, e) => failures.Add(e);
                RefreshUser(container, ann, refresher);
                Assert.IsType<FacebookOAuthException>(Assert.Single(failures).ErrorException);
                Assert.Empty(ann.Posts.AllPosts);
            }
        }
    }
}
