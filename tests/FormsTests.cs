/*
 * Drives the program's Windows Forms windows from the test thread: it reaches their private
 * controls and handlers through reflection, then checks what reached the DatabaseContainer, the
 * settings or the GraphStore file. The constructor seeds one user with two posts, the second
 * marked for follow-up, and makes this class's settings the shared ApplicationSettings. Modal
 * message boxes are handled by OnOpen, which arms a timer before the click so the box is found and
 * answered once it is shown. Work finished on other threads is awaited with PumpUntil, which keeps
 * the message loop running so updates posted to a window can land.
 */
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
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from fresh settings, a
        /// fresh container and the same two seeded posts.
        /// </summary>
        private readonly AppSettings settings = new AppSettings();
        private readonly DatabaseContainer container = new DatabaseContainer();
        private readonly FacebookStakeholder ann = new FacebookStakeholder("2", "Ann Friend");

        public FormsTests()
        {
            // Points the process-wide settings at this instance, so shared code and the test see
            // the same object.
            CoreShared.ApplicationSettings = settings;
            container.AddHolder(ann);
            CoreTests.AddPost(ann, "2_1", "Hello from the mountains");
            CoreTests.AddPost(ann, "2_2", "Second post").FollowUp = true;
        }

        /// <summary>
        /// Reads a private instance field by name; with a misspelt name GetField returns null and
        /// this line throws NullReferenceException.
        /// </summary>
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Looks the method up among public and non-public instance members and invokes it. An
        /// overloaded name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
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
            // Invokes the control's protected OnClick(EventArgs), which raises the Click event to
            // its attached handlers in the same way a mouse click does.
            object item = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            item.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>Acts on the first window of this type, or whose type name holds the text, once it is shown; for windows shown modally.</summary>
        internal static void OnOpen<T>(Action<T> act, string typeName = null) where T : Form
        {
            // Uses the Windows Forms Timer, whose Tick runs on this thread's message loop. That
            // loop keeps pumping while a modal window is open, so the check still runs while the
            // click that opened the box is blocked. Every 50 ms it looks among the open, visible
            // forms; the first match disposes the timer before act runs, so act is called once.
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
            // Ampersands are removed before comparing because they mark an access key, so "&Yes"
            // matches "Yes"; First throws if no button carries the text.
            Descendants(box).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        internal static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            // Depth-first walk that lists each control before its children, through every level of
            // nesting.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>Closes the message boxes the program shows from its worker threads; true when one was closed.</summary>
        internal static bool CloseMessageBoxes()
        {
            // Matches by type name, so any form whose type name holds the word is closed.
            // BeginInvoke queues Close on each box's own thread, because the caller may be on
            // another thread.
            var boxes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList();
            foreach (Form box in boxes)
                box.BeginInvoke(new Action(box.Close));
            return boxes.Count > 0;
        }

        internal static void PumpUntil(Func<bool> done, int milliseconds = 15000)
        {
            // Pumps with DoEvents every 20 ms until the condition holds or the time runs out, 15 s
            // by default. On timeout it returns quietly and leaves the next assertion to fail.
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Jobs 21, 36: "All Posts" and "Posts from:" reload the list, and the export holds the ticked posts only.</summary>
        [Fact]
        public void PostsExportListsByTheButtonsAndWritesTheTickedPosts()
        {
            using (var form = new PostsExport(container, settings))
            {
                // Show creates the handles, and the list starts with both seeded posts.
                form.Show();
                var list = Field<ObjectListView>(form, "olvPosts");
                Assert.Equal(2, list.Items.Count);
                // Choosing specific users with none picked empties the list, and switching back to
                // all restores both posts, so each radio button reloads the list.
                Field<RadioButton>(form, "rbtnSpecificHolders").Checked = true;
                Assert.Equal(0, list.Items.Count);
                Field<RadioButton>(form, "rbtnAll").Checked = true;
                Assert.Equal(2, list.Items.Count);
                // Only 2_1 is ticked, so the generated HTML should hold its text and author but
                // not the unticked post's text.
                list.Items.Cast<ListViewItem>().First(i => ((IPost)((OLVListItem)i).RowObject).ID == "2_1").Checked = true;
                var html = (string)Call(form, "GenerateHTMLContent");
                Assert.Contains("Hello from the mountains", html);
                Assert.Contains("Ann Friend", html);
                Assert.DoesNotContain("Second post", html);
            }
        }

        /// <summary>Jobs 14, 34: a status written in the posting window reaches Facebook, and the button's image is cleared on the window's own thread.</summary>
        [Fact]
        public void PostingFormPostReachesTheFacebookStandIn()
        {
            using (var store = new GraphStore())
            using (var form = new PostingForm(container, settings, PostingForm.PostTypeForm.StatusOnWall))
            {
                form.Show();
                var button = Field<Button>(form, "btnpost");
                Field<RichTextBox>(form, "rtxtbMessage").Text = "Status from the test";
                // Calls the handler directly with a null sender, then waits up to 5 s for the
                // status text to appear in the store file, plus 200 ms. The button is expected to
                // keep its busy image until the message loop runs. The OK answer is armed first,
                // then PumpUntil runs the loop so the image can be cleared on the window's own
                // thread.
                Call(form, "btnpost_Click", null, EventArgs.Empty);
                var watch = Stopwatch.StartNew();
                while (!File.ReadAllText(store.Path).Contains("Status from the test") && watch.ElapsedMilliseconds < 5000)
                    System.Threading.Thread.Sleep(20);
                System.Threading.Thread.Sleep(200);
                Assert.NotNull(button.Image);
                OnOpen<Form>(box => Answer(box, "OK"), "MessageBox");
                PumpUntil(() => button.Image == null, 5000);
                Assert.Null(button.Image);
                Assert.Contains("Status from the test", File.ReadAllText(store.Path));
            }
        }

        /// <summary>Job 40: the saved "don't add posts older than the last backup" box keeps a refresh from storing an older post.</summary>
        [Fact]
        public void DBOperationsSavedBoxKeepsOlderPostsOut()
        {
            using (var store = new GraphStore())
            using (var form = new DBOperations(container, settings))
            {
                form.Show();
                // Ticking the box and saving must set dontAddPostsBeforeBackupTime. The OK answer
                // is armed before the click because saving shows a message box.
                Field<CheckBox>(form, "chkbOlderPosts").Checked = true;
                OnOpen<Form>(box => Answer(box, "OK"), "MessageBox");
                Click(form, "btnSaveDBSettings");
                Assert.True(settings.DbSettings.dontAddPostsBeforeBackupTime);

                var newcomer = new FacebookStakeholder("3", "Corner Bakery");
                container.AddHolder(newcomer);
                // The page's only feed post is stamped 09:00 UTC. A last backup at 09:30 UTC,
                // converted to local time like a saved value, keeps that post out; moving the
                // backup to 08:30 UTC lets the same post in.
                settings.DbSettings.LastBackup = new DateTime(2026, 12, 1, 9, 30, 0, DateTimeKind.Utc).ToLocalTime();
                new FacebookRefresher(container, settings).RefreshSpecificStakeholdersAsyc(System.Threading.CancellationToken.None, false, new[] { newcomer }.ToList(), true, 50, false);
                Assert.Empty(newcomer.Posts.AllPosts);
                settings.DbSettings.LastBackup = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc).ToLocalTime();
                new FacebookRefresher(container, settings).RefreshSpecificStakeholdersAsyc(System.Threading.CancellationToken.None, false, new[] { newcomer }.ToList(), true, 50, false);
                Assert.Equal("3_1", newcomer.Posts.AllPosts.Single().ID);
            }
        }

        /// <summary>Jobs 22, 39: categories are added and given to a user; friends read from Facebook can be added; Select All leaves read marks, and the ticked posts are deleted.</summary>
        [Fact]
        public void EntitiesManagementCategoriesFriendsAndDeletingPosts()
        {
            using (var store = new GraphStore())
            using (var form = new EntitiesManagement(container, settings, 0))
            {
                form.Show();
                Field<TextBox>(form, "txtbNewCategoryName").Text = "Family";
                Call(form, "btnCategoriesAdd_Click", null, EventArgs.Empty);
                Field<ListBox>(form, "lstbStekHoldersForCategories").SelectedItem = ann;
                var categories = Field<CheckedListBox>(form, "chklstbCategories");
                // Selecting the user and then ticking the first category is expected to assign it
                // straight away, with no save step.
                categories.SelectedIndex = 0;
                categories.SetItemChecked(0, true);
                Assert.Equal("Family", ann.BelongsToCategories.Single().CategoryName);

                // A second friend is added to the store before the read, so once the background
                // read finishes the list must reach two entries, the seeded friend and this one.
                store.AddFriend("4", "Tom Newfriend");
                Click(form, "btnGetUsers");
                var friends = Field<ListBox>(form, "lstbAllFriends");
                PumpUntil(() => friends.Items.Count == 2, 5000);
                friends.SelectedItem = friends.Items.Cast<FacebookStakeholder>().Single(f => f.Name == "Tom Newfriend");
                OnOpen<Form>(box => Answer(box, "OK"), "MessageBox");
                Click(form, "btnAdd");
                Assert.NotNull(container.GetHolder("4"));
                using (var bitmap = new System.Drawing.Bitmap(10, 10))
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                    Call(form, "lstbAllFriends_DrawItem", friends, new DrawItemEventArgs(graphics, friends.Font, new System.Drawing.Rectangle(0, 0, 10, 10), -1, DrawItemState.Focus));

                IPost read = ann.Posts.AllPosts.First(p => p.ID == "2_1"), unread = ann.Posts.AllPosts.First(p => p.ID == "2_2");
                // With 2_1 read and 2_2 unread, toggling Select All twice must leave both read
                // marks as they were. Deleting the ticked unread post after answering Yes must
                // leave only the read one, in the user and in the list.
                read.Read = true;
                Click(form, "tsmiWallFeed");
                var posts = Field<ObjectListView>(form, "olvPosts");
                Assert.Equal(2, posts.Items.Count);
                Click(form, "btnSelectUnselect");
                Click(form, "btnSelectUnselect");
                Assert.True(read.Read && !unread.Read, "Select All changed a read mark");
                posts.Items.Cast<OLVListItem>().Single(i => i.RowObject == unread).Checked = true;
                OnOpen<Form>(box => Answer(box, "Yes"), "MessageBox");
                Click(form, "btnDeleteSelected");
                Assert.Same(read, ann.Posts.AllPosts.Single());
                Assert.Equal(1, posts.Items.Count);
            }
        }

        /// <summary>Job 23: a click on a user's refresh-item box changes what a refresh of that user reads.</summary>
        [Fact]
        public void TheRefreshItemsGridTicksAUsersRefreshItem()
        {
            using (var form = new EntitiesManagement(container, settings, 2))
            {
                form.Show();
                var grid = Field<DataGridView>(form, "dgvStkholdersRefresh");
                // Finds the column by its bound property name rather than by position. It then
                // edits the cell as a user would (begin edit, set the formatted value to false,
                // end edit), and the end edit commits the value to the user's RefreshPhotos.
                DataGridViewCell cell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "RefreshPhotos").Index];
                Assert.False(cell.ReadOnly, "read-only cell");
                grid.CurrentCell = cell;
                grid.BeginEdit(false);
                ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = false;
                grid.EndEdit();
                Assert.False(ann.RefreshPhotos);
            }
        }

        /// <summary>Jobs 19, 35: free text is translated through the translator, and the button's image is cleared on the window's own thread.</summary>
        [Fact]
        public void PostTranslationsTranslatesFreeTextAndClearsItsImageOnItsOwnThread()
        {
            using (var form = new PostTranslations(container, settings, null))
            {
                form.Show();
                var button = Field<Button>(form, "btnTranslate");
                Field<RichTextBox>(form, "rtxtbSource").Text = "good morning";
                // BusyTranslating is polled without pumping messages, so the button is expected to
                // keep its image. Only after PumpUntil runs the loop is the image cleared and the
                // result box filled.
                Call(form, "btnTranslate_Click", null, EventArgs.Empty);
                var watch = Stopwatch.StartNew();
                while (Prop<bool>(form, "BusyTranslating") && watch.ElapsedMilliseconds < 5000)
                    System.Threading.Thread.Sleep(20);
                Assert.NotNull(button.Image);
                var result = Field<RichTextBox>(form, "rtxtbMessage");
                PumpUntil(() => result.Text.Length > 0, 5000);
                Assert.Null(button.Image);
                Assert.Contains("good morning", result.Text);
                Assert.Contains("-> ar]", result.Text);
            }
        }

        /// <summary>Jobs 25, 37: the history window reads the user's posts past those stored, up to the count asked.</summary>
        [Fact]
        public void StakeHolderHistoryReadsTheUsersOlderPosts()
        {
            using (new GraphStore())
            {
                var bakery = new FacebookStakeholder("3", "Corner Bakery");
                container.AddHolder(bakery);
                using (var form = new StakeHolderHistory(bakery, container, settings, true))
                {
                    form.Show();
                    Click(form, "btnReadPosts");
                    // Waits for both conditions, because posts can appear before the window has
                    // finished its read. The single post 3_1 must land both in the user and in the
                    // window's list.
                    PumpUntil(() => bakery.Posts.AllPosts.Any() && !Prop<bool>(form, "BusyRefreshingFromWeb"), 5000);
                    Assert.Equal("3_1", bakery.Posts.AllPosts.Single().ID);
                    Assert.Contains(Field<ObjectListView>(form, "olvPosts").Objects.Cast<IPost>(), p => p.ID == "3_1");
                }
            }
        }

        /// <summary>Job 41: the comments viewer shows its toolbar, and the extended users window reads a user's posts back to the chosen date.</summary>
        [Fact]
        public void CommentsViewerShowsItsToolbarAndTheExtendedViewReadsBackToTheDate()
        {
            using (var store = new GraphStore())
            {
                // The viewer is shown and disposed first, and only its toolbar's visibility is
                // checked.
                using (var viewer = new CommentsViewer(container, settings, ann.Posts.AllPosts.First()))
                {
                    viewer.Show();
                    Assert.True(Field<ToolStrip>(viewer, "toolStrip1").Visible);
                }
                var bakery = new FacebookStakeholder("3", "Corner Bakery");
                container.AddHolder(bakery);
                // The added post is newer than everything seeded, and the picker is set to a day
                // after the seeded posts and before the added one. The extended read should
                // therefore store only 3_7 and leave the older 3_1 out.
                store.AddPost("3/feed", "3_7", "3", "Cakes today");
                using (var form = new ExtendedStakeHoldersView(container, settings))
                {
                    form.Show();
                    Field<ComboBox>(form, "cbExtenedStakeHolders").SelectedItem = bakery;
                    Field<DateTimePicker>(form, "dtpOld").Value = new DateTime(2026, 12, 3);
                    Call(form, "btnReadExtended_Click", null, EventArgs.Empty);
                    PumpUntil(() => !Prop<bool>(form, "BusyRefreshingFromWeb"), 5000);
                    Assert.Equal(new[] { "3_7" }, bakery.Posts.AllPosts.Select(p => p.ID));
                }
            }
        }

        /// <summary>Job 18: the search window finds a post by a word in any case.</summary>
        [Fact]
        public void SearchFormFindsAPostByAWord()
        {
            using (var form = new SearchForm(container, settings))
            {
                // Search runs without showing the window. Upper-case text must still find the
                // lower-case word, and a word that is in no post leaves the results empty.
                Field<TextBox>(form, "txtbSearch").Text = "MOUNTAINS";
                form.Search();
                Assert.Equal("2_1", ((IPost)Field<ObjectListView>(form, "olvResults").Objects.Cast<object>().Single()).ID);
                Field<TextBox>(form, "txtbSearch").Text = "beach";
                form.Search();
                Assert.Empty(Field<ObjectListView>(form, "olvResults").Objects.Cast<object>());
            }
        }
    }
}
