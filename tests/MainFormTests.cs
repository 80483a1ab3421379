using System;
using System.IO;
using System.Linq;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.GUI;
using Xunit;

namespace FBReader.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void TheWindowOpensAndARefreshFillsTheNewsFeedList()
        {
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                using (new GraphStore())
                {
                    AppSettings settings = AppSettings.LoadSettings(true, false);
                    CoreShared.ApplicationSettings = settings;
                    var database = new DatabaseContainer { FBAutenticationData = new DatabaseContainer.FacebookAutentication { AccessToken = GraphStore.Token } };
                    DBLoaderSaver.SaveDB(database, settings);
                    AppSettings.SaveSettings(settings);

                    using (var form = new MainForm())
                    {
                        form.Show();
                        var list = FormsTests.Field<ObjectListView>(form, "olvPostsNewsFeed");
                        FormsTests.PumpUntil(() => form.Visible && form.Enabled, 5000);
                        Assert.Equal(0, list.Items.Count);

                        FormsTests.Call(form, "btnNewsFeedRefresh_Click", null, EventArgs.Empty);
                        FormsTests.PumpUntil(() => list.Items.Count > 0);
                        Assert.Contains(list.Objects.Cast<IPost>(), p => p.Title == "Hello from Ann" && !p.Read);
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
                if (Directory.Exists(home))
                    Directory.Delete(home, true);
            }
        }
    }
}
