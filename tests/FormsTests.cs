using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.GUI;
using Xunit;

namespace FBReader.Tests
{
    /// <summary>Drives the windows through their own handlers, as a click would.</summary>
    public class FormsTests
    {
        private readonly AppSettings settings = new AppSettings();
        private readonly DatabaseContainer container = new DatabaseContainer();
        private readonly FacebookStakeholder ann = new FacebookStakeholder("2", "Ann Friend");

        public FormsTests()
        {
            CoreShared.ApplicationSettings = settings;
            container.AddHolder(ann);
            CoreTests.AddPost(ann, "2_1", "Hello from the mountains");
            CoreTests.AddPost(ann, "2_2", "Second post").FollowUp = true;
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
        }

        internal static T Prop<T>(object form, string name)
        {
            return (T)form.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form, null);
        }

        /// <summary>Clicks a button, menu item or tool-strip item of the window, as the user would.</summary>
        internal static void Click(object form, string name)
        {
            object item = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            item.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>Acts on the first window of this type, or whose type name holds the text, once it is shown; for windows shown modally.</summary>
        internal static void OnOpen<T>(Action<T> act, string typeName = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name.Contains(typeName)));
                    if (form == null)
                        return;
                    timer.Dispose();
                    act(form);
                };
            timer.Start();
        }

        /// <summary>Presses the button of a message box that bears this text.</summary>
        internal static void Answer(Form box, string text)
        {
            Descendants(box).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        internal static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>Closes the message boxes the program shows from its worker threads; true when one was closed.</summary>
        internal static bool CloseMessageBoxes()
        {
            var boxes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList();
            foreach (Form box in boxes)
                box.BeginInvoke(new Action(box.Close));
            return boxes.Count > 0;
        }

        internal static void PumpUntil(Func<bool> done, int milliseconds = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void PostsExportWritesTheChosenPostsIntoTheHtml()
        {
            using (var form = new PostsExport(container, settings))
            {
                Call(form, "LoadPosts");
                var list = Field<ObjectListView>(form, "olvPosts");
                list.Items.Cast<ListViewItem>().First(i => ((IPost)((OLVListItem)i).RowObject).ID == "2_1").Checked = true;
                var html = (string)Call(form, "GenerateHTMLConent");
                Assert.Contains("Hello from the mountains", html);
                Assert.Contains("Ann Friend", html);
                Assert.DoesNotContain("Second post", html);
            }
        }

        [Fact]
        public void PostingFormPostReachesTheFacebookStandIn()
        {
            using (var store = new GraphStore())
            using (var form = new PostingForm(container, settings, PostingForm.PostTypeForm.StatusOnWall))
            {
                Field<RichTextBox>(form, "rtxtbMessage").Text = "Status from the test";
                Call(form, "btnpost_Click", null, EventArgs.Empty);
                PumpUntil(() => File.ReadAllText(store.Path).Contains("Status from the test") && CloseMessageBoxes(), 5000);
                Assert.Contains("Status from the test", File.ReadAllText(store.Path));
            }
        }

        [Fact]
        public void DBOperationsSavesItsSettingsIntoAppSettings()
        {
            using (var form = new DBOperations(container, settings))
            {
                Field<CheckBox>(form, "chkbBackupDays").Checked = true;
                Field<NumericUpDown>(form, "nudDays").Value = 12;
                Call(form, "SaveDBSettings");
                Assert.True(settings.DbSettings.BackupDays);
                Assert.Equal(12, settings.DbSettings.BackupDaysValue);
            }
        }

        [Fact]
        public void EntitiesManagementAddsACategoryToAUser()
        {
            using (var form = new EntitiesManagement(container, settings, 0))
            {
                form.Show();
                Field<TextBox>(form, "txtbNewCategoryName").Text = "Family";
                Call(form, "btnCategoriesAdd_Click", null, EventArgs.Empty);
                Field<ListBox>(form, "lstbStekHoldersForCategories").SelectedItem = ann;
                var categories = Field<CheckedListBox>(form, "chklstbCategories");
                categories.SelectedIndex = 0;
                categories.SetItemChecked(0, true);
                Assert.Equal("Family", ann.BelongsToCategories.Single().CategoryName);
            }
        }

        [Fact]
        public void PostTranslationsTranslatesFreeTextThroughTheTranslator()
        {
            using (var form = new PostTranslations(container, settings, null))
            {
                form.Show();
                Field<RichTextBox>(form, "rtxtbSource").Text = "good morning";
                Call(form, "btnTranslate_Click", null, EventArgs.Empty);
                var result = Field<RichTextBox>(form, "rtxtbMessage");
                PumpUntil(() => result.Text.Length > 0, 5000);
                Assert.Contains("good morning", result.Text);
                Assert.Contains("-> ar]", result.Text);
            }
        }

        [Fact]
        public void SearchFormFindsAPostByAWord()
        {
            using (var form = new SearchForm(container, settings))
            {
                Field<TextBox>(form, "txtbSearch").Text = "MOUNTAINS";
                form.Search();
                Assert.Equal("2_1", ((IPost)Field<ObjectListView>(form, "olvResults").Objects.Cast<object>().Single()).ID);
            }
        }

        [Fact]
        public void SettingsDialogOkWritesTheValuesAndCancelDoesNot()
        {
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                using (var dialog = new SettingsDialog(settings))
                {
                    Field<NumericUpDown>(dialog, "nudNewsFeed").Value = 42;
                    Field<TextBox>(dialog, "txtbNotificationsLink").Text = "file:///tmp/notifications.xml";
                }
                Assert.Equal(15, settings.AppFaceBookSettings.IntervalMinutes);
                Assert.Null(settings.AppFaceBookSettings.NotificationsLink);

                using (var dialog = new SettingsDialog(settings))
                {
                    Field<NumericUpDown>(dialog, "nudNewsFeed").Value = 42;
                    Field<TextBox>(dialog, "txtbNotificationsLink").Text = "file:///tmp/notifications.xml";
                    dialog.Apply();
                }
                Assert.Equal(42, settings.AppFaceBookSettings.IntervalMinutes);
                Assert.Equal(42, AppSettings.LoadSettings(true, false).AppFaceBookSettings.IntervalMinutes);
                Assert.NotNull(container.Notifications);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
                if (Directory.Exists(home))
                    Directory.Delete(home, true);
            }
        }

        [Fact]
        public void FollowUpPostsListsExactlyTheFollowUpPosts()
        {
            using (var form = new FollowUpPosts(container, settings))
                Assert.Equal(new[] { "2_2" }, Field<ObjectListView>(form, "olvPosts").Objects.Cast<IPost>().Select(p => p.ID));
        }
    }
}
