using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.GUI;
using Xunit;

namespace FBReader.Tests
{
    /// <summary>The main window, opened on a database and a Graph store of the test's own.</summary>
    public class MainFormTests : IDisposable
    {
        private readonly string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly GraphStore store;

        public MainFormTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            store = new GraphStore();
            AppSettings settings = AppSettings.LoadSettings(true, false);
            CoreShared.ApplicationSettings = settings;
            var database = new DatabaseContainer { FBAutenticationData = new DatabaseContainer.FacebookAutentication { AccessToken = GraphStore.Token } };
            DBLoaderSaver.SaveDB(database, settings);
            AppSettings.SaveSettings(settings);
        }

        public void Dispose()
        {
            store.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            if (Directory.Exists(home))
                Directory.Delete(home, true);
        }

        private static MainForm Open(out ObjectListView list)
        {
            var form = new MainForm();
            form.Show();
            list = FormsTests.Field<ObjectListView>(form, "olvPostsNewsFeed");
            FormsTests.PumpUntil(() => form.Visible && form.Enabled, 5000);
            return form;
        }

        private static MainForm OpenRefreshed(out ObjectListView list)
        {
            MainForm form = Open(out list);
            ObjectListView posts = list;
            FormsTests.Call(form, "btnNewsFeedRefresh_Click", null, EventArgs.Empty);
            FormsTests.PumpUntil(() => posts.Items.Count > 0 && !(bool)form.GetType().GetProperty("BusyRefreshingFromWeb", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form, null));
            return form;
        }

        [Fact]
        public void TheWindowOpensAndARefreshFillsTheNewsFeedList()
        {
            ObjectListView list;
            using (Open(out list))
                Assert.Equal(0, list.Items.Count);
            using (OpenRefreshed(out list))
                Assert.Contains(list.Objects.Cast<IPost>(), p => p.Title == "Hello from Ann" && !p.Read);
        }

        [Fact]
        public void LikingTheShownPostReachesTheStore()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                list.SelectedIndex = 0;
                FormsTests.Call(form, "tsbtnLikeThis_Click", null, EventArgs.Empty);
                FormsTests.PumpUntil(() => File.ReadAllText(store.Path).Contains("\"likes\"") && FormsTests.CloseMessageBoxes(), 5000);
                Assert.Contains("\"likes\"", File.ReadAllText(store.Path));
            }
        }

        [Fact]
        public void ReadingTheShownPostsCommentsAndSavingThemKeepsThemWithThePost()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                list.SelectObject(list.Objects.Cast<IPost>().First(p => p.ID == "2_1"));
                var post = (IPost)list.SelectedObject;
                MultiPurposeSingleton<Facebook.FacebookClient>.UniqueInstance.Post("2_1/comments", new Dictionary<string, object> { { "message", "Nice to hear" } });
                FormsTests.Call(form, "tsbtnReadComments_Click", null, EventArgs.Empty);
                FormsTests.PumpUntil(() => post.TransientCommentsCount > 0, 5000);
                FormsTests.Call(form, "tsbtnSaveComments_Click", null, EventArgs.Empty);
                Assert.Equal("Nice to hear", post.Comments.Single().Message);
                Assert.Equal(1, post.UnreadCommentsCount);
            }
        }

        [Fact]
        public void AfterSavingARestartShowsTheSavedReadState()
        {
            ObjectListView list;
            string id;
            using (MainForm form = OpenRefreshed(out list))
            {
                IPost post = list.Objects.Cast<IPost>().First();
                id = post.ID;
                post.Read = true;
                FormsTests.Call(form, "tsbtnSaveDB_Click", null, EventArgs.Empty);
            }
            using (Open(out list))
            {
                List<string> shown = list.Objects.Cast<IPost>().Select(p => p.ID).ToList();
                Assert.NotEmpty(shown);
                Assert.DoesNotContain(id, shown);
            }
        }
    }
}
