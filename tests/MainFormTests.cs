/*
 * Drives the reader's main window through its jobs, one test per job, against state each test
 * builds for itself. The constructor points XDG_CONFIG_HOME at a new temporary folder, then saves
 * settings with file-based feeds and a database holding the GraphStore token, so each MainForm
 * opened afterwards starts from that state. Dispose closes leftover message boxes, disposes every
 * open form and the store, and deletes the folder. Open retries a window whose load raises a
 * thread exception. OpenRefreshed adds a news-feed refresh, and WaitRefresh awaits it by watching
 * a private busy property. Tests reach private controls and handlers by name through the
 * FormsTests helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Aggregator.Core;
using FBReader.Core;
using FBReader.GUI;
using Newtonsoft.Json.Linq;
using Xunit;
using static FBReader.Tests.FormsTests;

namespace FBReader.Tests
{
    /// <summary>The main window, opened on settings, a database, feeds and a Graph store of the test's own; each test is named for its job in jobs.md.</summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// A new GUID folder per test instance, so no two tests share settings, database or feed
        /// files.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly GraphStore store;
        private readonly AppSettings settings;

        /// <summary>
        /// The order matters: the variable is set first, and the settings are saved last, after the
        /// database and feed files they point to are written under home.
        /// </summary>
        public MainFormTests()
        {
            // Set before the store and settings are created, so that everything they read or write
            // through this variable lands under the temporary home deleted in Dispose.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            store = new GraphStore();
            settings = AppSettings.LoadSettings(true, false);
            // Published on the shared core object before any window opens, so code that reads
            // CoreShared sees these settings.
            CoreShared.ApplicationSettings = settings;
            // The notifications link is a local RSS file with three items, exactly one of them a
            // "commented on your" entry; the notifications test expects 3 and 1.
            settings.AppFaceBookSettings.GlobalDaysToMonitor = 5;
            settings.AppFaceBookSettings.EnabledNotificationReader = true;
            settings.AppFaceBookSettings.NotificationsLink = Feed("notifications.xml", "Notifications", "Ann Friend commented on your status", "Ann Friend likes your link", "Bob posted on your wall");
            // One feed with two items; the RSS test expects two rows, and the settings test
            // expects one stored feed after Cancel.
            settings.AppRSSSetings.Feeds = new List<string> { Feed("news.xml", "Local News", "Road works", "New library") };
            // The database carries the store's token, so the window signs in to the local Graph
            // store without a login dialog.
            var database = new DatabaseContainer { FBAutenticationData = new DatabaseContainer.FacebookAutentication { AccessToken = GraphStore.Token } };
            DBLoaderSaver.SaveDB(database, settings);
            AppSettings.SaveSettings(settings);
        }

        /// <summary>
        /// Runs after each test, even a failed one, so forms and files of one test never leak into
        /// the next.
        /// </summary>
        public void Dispose()
        {
            // Keeps pumping while CloseMessageBoxes still finds boxes to close, for at most 2000
            // ms, so no modal box is left when the forms are disposed.
            PumpUntil(() => !CloseMessageBoxes(), 2000);
            // Copied with ToList because disposing a form removes it from Application.OpenForms,
            // and changing that collection while it is being enumerated would throw.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            store.Dispose();
            // Cleared so the next test starts from its own constructor's value rather than this
            // test's folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            if (Directory.Exists(home))
                Directory.Delete(home, true);
        }

        private string Feed(string name, string title, params string[] items)
        {
            // Harmless when the folder already exists; the first call from the constructor is the
            // one that creates it.
            Directory.CreateDirectory(home);
            string path = Path.Combine(home, name);
            File.WriteAllText(path, "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>" + title + "</title><link>http://localhost/</link><description>d</description>" +
                string.Concat(items.Select((t, i) => "<item><title>" + t + "</title><link>http://localhost/" + i + "</link><guid>" + name + i + "</guid><description>" + t + "</description></item>")) +
                "</channel></rss>");
            return new Uri(path).AbsoluteUri;
        }

        /// <summary>
        /// Makes at most four attempts, with attempt running 0 to 3. The handler is attached after
        /// construction and before Show and removed in finally, so it catches only exceptions
        /// raised during Show. On a clean Show it pumps until the window is visible and enabled,
        /// for up to 5 s. On the fourth failure it rethrows the caught exception.
        /// </summary>
        private static MainForm Open()
        {
            for (int attempt = 0; ; attempt++)
            {
                // Mono's WebBrowser, with no engine, at times has no navigation yet when the window's
                // load disables it. The load's exception is taken here, where Mono would otherwise end
                // the message loop, and the window is opened again.
                Exception failure = null;
                // Records the exception instead of letting it reach the message loop; a non-null
                // failure afterwards marks the attempt as failed.
                System.Threading.ThreadExceptionEventHandler failed = (sender, e) => failure = e.Exception;
                var form = new MainForm();
                Application.ThreadException += failed;
                try
                {
                    form.Show();
                }
                finally
                {
                    Application.ThreadException -= failed;
                }
                if (failure == null)
                {
                    PumpUntil(() => form.Visible && form.Enabled, 5000);
                    return form;
                }
                // The failed window is disposed before the next try, so a later
                // Application.OpenForms lookup never finds it.
                form.Dispose();
                if (attempt == 3)
                    throw failure;
            }
        }

        /// <summary>
        /// Reads the named private bool property of the window. The default is the news-feed flag;
        /// callers pass the inbox, notifications, RSS or subscriptions flag instead.
        /// </summary>
        private static bool Busy(MainForm form, string name = "BusyRefreshingFromWeb")
        {
            return Prop<bool>(form, name);
        }

        /// <summary>
        /// Waits in three steps. First it waits up to 2 s for the flag to turn on, a bound that
        /// also covers a refresh that began and ended before the first check. Then it waits until
        /// the flag is off, using PumpUntil's default limit. Last, PumpUntil(() =&gt; false, 300)
        /// always pumps the full 300 ms, so list and caption updates posted after the flag cleared
        /// are applied.
        /// </summary>
        private static void WaitRefresh(MainForm form, string name = "BusyRefreshingFromWeb")
        {
            PumpUntil(() => Busy(form, name), 2000);
            PumpUntil(() => !Busy(form, name));
            PumpUntil(() => false, 300);
        }

        /// <summary>
        /// Returns the window with its news-feed list already filled from the store, for the tests
        /// that start from read posts.
        /// </summary>
        private static MainForm OpenRefreshed(out ObjectListView list)
        {
            MainForm form = Open();
            list = Field<ObjectListView>(form, "olvPostsNewsFeed");
            Click(form, "btnNewsFeedRefresh");
            WaitRefresh(form);
            return form;
        }

        /// <summary>
        /// The list's current objects seen as posts; each assertion calls this again after an
        /// action, so it reflects whatever the window has put in the list since.
        /// </summary>
        private static IEnumerable<IPost> Posts(ObjectListView list)
        {
            return list.Objects.Cast<IPost>();
        }

        /// <summary>
        /// Returns the full text of the first node, searched depth-first, whose text starts with
        /// the prefix, so counts the window appends, as in "Pages posts (1)", appear in the result.
        /// First throws when no node matches.
        /// </summary>
        private static string Node(TreeView tree, string text)
        {
            return All(tree.Nodes).Select(n => n.Text).First(t => t.StartsWith(text));
        }

        /// <summary>
        /// Pre-order walk: each node is yielded before its descendants, recursively.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        }

        /// <summary>
        /// Searches only the top-level user nodes. After setting SelectedNode it calls the
        /// AfterSelect handler directly with a ByMouse action, so the handler runs as for a mouse
        /// pick.
        /// </summary>
        private static void SelectUser(MainForm form, string name)
        {
            var users = Field<TreeView>(form, "tvStakeHolders");
            users.SelectedNode = users.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(name));
            Call(form, "tvStakeHolders_AfterSelect", users, new TreeViewEventArgs(users.SelectedNode, TreeViewAction.ByMouse));
        }

        /// <summary>Jobs 1, 4: the window opens empty, and a news-feed refresh fills the list, unread, with its count in the caption.</summary>
        [Fact]
        public void TheWindowOpensAndARefreshFillsTheNewsFeedList()
        {
            ObjectListView list;
            // A first window, closed before any refresh, shows that the list starts empty.
            using (MainForm form = Open())
                Assert.Equal(0, Field<ObjectListView>(form, "olvPostsNewsFeed").Items.Count);
            using (MainForm form = OpenRefreshed(out list))
            {
                // The refreshed list holds a store post, not yet read.
                Assert.Contains(Posts(list), p => p.Title == "Hello from Ann" && !p.Read);
                // The checkbox caption carries the count of list items.
                Assert.Equal(string.Format("And {0} already new posts are available for reading and viewing", list.Items.Count), Field<CheckBox>(form, "chkbUnreadpostsNewsFeed").Text);

                // A save holds the database with updates suspended while the refresh reads the feed.
                lock (Field<List<FacebookStakeholder>>(Prop<DatabaseContainer>(form, "FaceBookContainer"), "holders"))
                {
                    Click(form, "btnNewsFeedRefresh");
                    // Sets the non-public SuspendUpdates property by reflection while the lock is
                    // still held. The refresh clicked just before must then finish once the lock
                    // is released.
                    form.GetType().GetProperty("SuspendUpdates", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true, null);
                }
                // Waits up to 5 s; the assertion below names the hang if the refresh is still
                // busy.
                PumpUntil(() => !Busy(form), 5000);
                Assert.False(Busy(form), "a refresh that met a save never ended");
            }
        }

        /// <summary>Job 2: signing in with a wrong token reads nothing; signing in again with the right one reads the feed.</summary>
        [Fact]
        public void LoggingInWithAWrongTokenReadsNothingAndTheRightTokenReadsTheFeed()
        {
            using (MainForm form = Open())
            {
                var list = Field<ObjectListView>(form, "olvPostsNewsFeed");
                // Wrong token first and then the right one, in the same window, so the second pass
                // shows that a failed sign-in does not block a later one.
                foreach (string token in new[] { "wrong", GraphStore.Token })
                {
                    // Registered before the click that opens the dialog. The action pastes a
                    // redirect address whose fragment carries the token with expires_in=0, then
                    // presses OK.
                    OnOpen<FacebookLoginDialog>(dialog =>
                        {
                            Field<TextBox>(dialog, "txtbRedirect").Text = "https://www.facebook.com/connect/login_success.html#access_token=" + token + "&expires_in=0";
                            Field<Button>(dialog, "btnOk").PerformClick();
                        });
                    Click(form, "tsbtnLoginToFaceBook");
                    // The shared FacebookClient instance must now hold the pasted token.
                    Assert.Equal(token, MultiPurposeSingleton<Facebook.FacebookClient>.UniqueInstance.AccessToken);
                    Click(form, "btnNewsFeedRefresh");
                    WaitRefresh(form);
                    // Clears any error box the wrong token raised, so it does not block the next
                    // pass.
                    CloseMessageBoxes();
                    // Compares two booleans: with "wrong" the list must be empty, and with the
                    // store's token it must not be.
                    Assert.Equal(token == "wrong", list.Items.Count == 0);
                }
            }
        }

        /// <summary>Job 3: the full refresh reads the feed and the inbox, pause stops the timers and resume starts them, and a timed refresh reads what is new.</summary>
        [Fact]
        public void FullRefreshPauseResumeAndTimedRefresh()
        {
            using (MainForm form = Open())
            {
                var list = Field<ObjectListView>(form, "olvPostsNewsFeed");
                // One click starts both the news-feed and the inbox refresh, so both busy flags
                // are awaited.
                Click(form, "tsbtnRefreshActive");
                WaitRefresh(form);
                WaitRefresh(form, "BusyRefreshingFromWebInbox");
                Assert.NotEmpty(Posts(list));
                // The store serves exactly one inbox thread, as the inbox test also finds.
                Assert.Equal(1, Field<ObjectListView>(form, "olvMailPosts").Items.Count);

                var timer = Field<Timer>(form, "tmrFacebookRefresh");
                // Switched on first, so the pause click has a running timer to stop.
                timer.Enabled = true;
                Click(form, "tsbtnRSSStopStart");
                Assert.False(timer.Enabled);
                Assert.Equal("Resume", Field<ToolStripButton>(form, "tsbtnRSSStopStart").Text);
                Click(form, "tsbtnRSSStopStart");
                Assert.True(timer.Enabled);

                // A new home-feed post, id 2_9 from user 2, that only a later refresh can bring
                // in.
                store.AddPost("1/home", "2_9", "2", "A timed hello");
                // The private countdown is forced to 0, and the tick handler is then called
                // directly with a null sender, so this one tick starts a refresh without waiting
                // for real time.
                form.GetType().GetField("timeToRefreshSecondsCountdown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 0);
                Call(form, "tmrRefresh_Tick", null, EventArgs.Empty);
                WaitRefresh(form);
                Assert.Contains(Posts(list), p => p.Title == "A timed hello");
            }
        }

        /// <summary>Jobs 5, 6: one user chosen in the list shows only that user's posts, the type buttons narrow them, and that user alone is refreshed now.</summary>
        [Fact]
        public void ChoosingAUserAndATypeNarrowsTheListAndRefreshingThatUserReadsItsNewPost()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                // After picking Corner Bakery, every listed post must belong to it, and the list
                // must not be empty.
                SelectUser(form, "Corner Bakery");
                Assert.All(Posts(list), p => Assert.Equal("Corner Bakery", p.Belongsto.Name));
                Assert.NotEmpty(Posts(list));

                SelectUser(form, "Ann Friend");
                // Posts for both users; only user 2, Ann, is refreshed by the button below, so 3_8
                // must stay out of the database.
                store.AddPost("2/feed", "2_8", "2", "Ann's own news");
                store.AddPost("3/feed", "3_8", "3", "Not read now");
                Click(form, "tsbtnRefreshCurrentStakeHolder");
                PumpUntil(() => Posts(list).Any(p => p.ID == "2_8"), 5000);
                Assert.Contains(Posts(list), p => p.ID == "2_8");
                // Extra pumping so the popup text is set after the new post arrives.
                PumpUntil(() => false, 300);
                // Ann's count is taken from the database: her posts that are neither read nor
                // hidden.
                int annUnread = Prop<DatabaseContainer>(form, "FaceBookContainer").GetHolder("2").Posts.AllPosts.Count(p => !p.Read && !p.IsHidden);
                // The popup text starts with that count and a newline.
                Assert.StartsWith(string.Format("Unread posts: {0}\n", annUnread), Field<NotificationWindow.PopupNotifier>(form, "popupNotifier1").ContentText);
                Assert.Empty(Prop<DatabaseContainer>(form, "FaceBookContainer").AllPosts.Where(p => p.ID == "3_8"));
                // The Statuses button narrows Ann's posts to statuses, and the list comes out
                // empty.
                Click(form, "tsbtnStatuses");
                Assert.Empty(Posts(list));
            }
        }

        /// <summary>Job 7: a chosen post fills the viewer, Next and Back move through the list, and a double-click opens its own window.</summary>
        [Fact]
        public void ReadingPostsInTheViewerWithNextAndBackAndInTheirOwnWindow()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                var shown = Field<ToolStripButton>(form, "tsbtnCheckAsRead");
                // Selecting row 0 puts that post object in the Read button's Tag; Next and Back
                // must then move the Tag one row forward and back.
                list.SelectedIndex = 0;
                Assert.Same(list.Objects.Cast<object>().First(), shown.Tag);
                Click(form, "tsbtnNext");
                Assert.Same(list.Objects.Cast<object>().ElementAt(1), shown.Tag);
                Click(form, "tsbtnBack");
                Assert.Same(list.Objects.Cast<object>().First(), shown.Tag);

                list.SelectObject(Posts(list).First(p => p.ID == "3_1"));
                // The double-click handler is called directly with the list as sender, and opens
                // exactly one PostItemViewer.
                Call(form, "olvPosts_DoubleClick", list, EventArgs.Empty);
                var viewer = Application.OpenForms.OfType<PostItemViewer>().Single();
                // Post 3_1 is the one titled "Fresh bread", and the viewer's caption shows that
                // title.
                Assert.Equal("Fresh bread", viewer.Text);
                // The viewer's Read button marks the post still selected in the main list.
                Field<ToolStripButton>(viewer, "tsbtnRead").PerformClick();
                Assert.True(((IPost)list.SelectedObject).Read);
            }
        }

        /// <summary>Job 8: Space ticks the chosen row once, and that and "mark all as read" lower the user, group and filter counts at once.</summary>
        [Fact]
        public void SpaceAndMarkAllAsReadLowerEveryCount()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                var groups = Field<TreeView>(form, "tvStakeHolderGroup");
                var filters = Field<TreeView>(form, "tvFilters");
                // One unread page post, 3_1, before anything is ticked.
                Assert.Equal("Pages posts (1)", Node(filters, "Pages posts"));
                // For example, with 8 unread posts the group node reads "All Users/Pages (8)", and
                // after the Space key it must read "All Users/Pages (7)".
                int unread = Posts(list).Count(p => !p.Read);
                Assert.Equal(string.Format("All Users/Pages ({0})", unread), Node(groups, "All Users/Pages"));

                list.SelectObject(Posts(list).First(p => p.ID == "3_1"));
                // The key handler is called directly with a space character; a single press must
                // tick the row exactly once.
                Call(form, "olvPosts_KeyPress", list, new KeyPressEventArgs(' '));
                PumpUntil(() => false, 200);
                Assert.True(((IPost)list.SelectedObject).Read);
                Assert.Equal(string.Format("All Users/Pages ({0})", unread - 1), Node(groups, "All Users/Pages"));
                // Corner Bakery's node has no count suffix left once its only unread post is read.
                Assert.Equal("Corner Bakery", Node(Field<TreeView>(form, "tvStakeHolders"), "Corner Bakery"));
                Assert.Equal("Pages posts (0)", Node(filters, "Pages posts"));

                var users = Field<TreeView>(form, "tvStakeHolders");
                int annUnread = Posts(list).Count(p => !p.Read && p.Belongsto.Name == "Ann Friend");
                // The selection is cleared so this read happens through the row's checkbox alone.
                // Ticking 2_1 must lower Ann's count by one.
                list.SelectedItems.Clear();
                list.Items.Cast<OLVListItem>().First(i => ((IPost)i.RowObject).ID == "2_1").Checked = true;
                PumpUntil(() => false, 200);
                Assert.Equal(string.Format("Ann Friend ({0})", annUnread - 1), Node(users, "Ann Friend"));

                Click(form, "btnMarkAllPostsAsRead");
                PumpUntil(() => false, 200);
                Assert.All(Posts(list), p => Assert.True(p.Read));
                // With nothing unread, the group node drops its count suffix.
                Assert.Equal("All Users/Pages", Node(groups, "All Users/Pages"));
            }
        }

        /// <summary>Job 9: the heart button marks the chosen post for follow-up, and the Followups window lists it.</summary>
        [Fact]
        public void TheHeartButtonMarksAPostThatTheFollowupsWindowLists()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                list.SelectObject(Posts(list).First(p => p.ID == "2_1"));
                // Answers the confirmation box with OK before the handler that shows it is called.
                OnOpen<Form>(box => Answer(box, "OK"), "MessageBox");
                Call(form, "btnFollowupPostMark_Click", null, EventArgs.Empty);
                Assert.True(((IPost)list.SelectedObject).FollowUp);
                Click(form, "tsbtnFollowUpPosts");
                var window = Application.OpenForms.OfType<FollowUpPosts>().Single();
                // The Followups window lists exactly the marked post, 2_1.
                Assert.Equal(new[] { "2_1" }, Field<ObjectListView>(window, "olvPosts").Objects.Cast<IPost>().Select(p => p.ID));
            }
        }

        /// <summary>Job 10: reading the shown post's comments shows the save button, which keeps them with the post.</summary>
        [Fact]
        public void ReadingTheShownPostsCommentsAndSavingThemKeepsThemWithThePost()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                list.SelectObject(Posts(list).First(p => p.ID == "2_1"));
                var post = (IPost)list.SelectedObject;
                var save = Field<ToolStripButton>(form, "tsbtnSaveComments");
                // Save is hidden until comments have been read for the shown post.
                Assert.False(save.Available);
                // A comment is posted to the store through the client before it is read, so
                // reading finds exactly this one comment.
                MultiPurposeSingleton<Facebook.FacebookClient>.UniqueInstance.Post("2_1/comments", new Dictionary<string, object> { { "message", "Nice to hear" } });
                Click(form, "tsbtnReadComments");
                PumpUntil(() => save.Available, 5000);
                // Save stays tied to the post whose comments were read: it hides when another post
                // is chosen and shows again when that post returns.
                list.SelectObject(Posts(list).First(p => p.ID == "3_1"));
                Assert.False(save.Available);
                list.SelectObject(post);
                Assert.True(save.Available);
                Click(form, "tsbtnSaveComments");
                // After saving, the button hides again. The post keeps the single comment, and it
                // counts as one unread comment.
                Assert.False(save.Available);
                Assert.Equal("Nice to hear", post.Comments.Single().Message);
                Assert.Equal(1, post.UnreadCommentsCount);
            }
        }

        /// <summary>Job 11: a watched post's new comments come in with the watched-posts refresh.</summary>
        [Fact]
        public void AWatchedPostsNewCommentComesInWithItsRefresh()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                list.SelectObject(Posts(list).First(p => p.ID == "2_1"));
                OnOpen<Form>(box => Answer(box, "OK"), "MessageBox");
                // Subscribing asks for confirmation, answered OK above, and sets the post's
                // monitor flag.
                Click(form, "btnSubscribeMain");
                Assert.True(((IPost)list.SelectedObject).DoMonitor);
                // The comment is added after subscribing, so only the watched-posts refresh can
                // bring it in.
                MultiPurposeSingleton<Facebook.FacebookClient>.UniqueInstance.Post("2_1/comments", new Dictionary<string, object> { { "message", "Watched comment" } });
                Click(form, "btnRefreshMonitored");
                WaitRefresh(form, "BusyRefreshingFromWebSubscriptions");
                var watched = Field<ObjectListView>(form, "olvSubscriptions");
                // The subscriptions list may fill after the busy flag clears, so this waits for
                // it.
                PumpUntil(() => watched.Items.Count > 0, 5000);
                Assert.Contains(watched.Objects.Cast<IPost>(), p => p.ID == "2_1" && p.Comments.Any(c => c.Message == "Watched comment"));
            }
        }

        /// <summary>Job 12: Like records a like of the shown post by the user.</summary>
        [Fact]
        public void LikingTheShownPostRecordsALikeByTheUser()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                list.SelectObject(Posts(list).First(p => p.ID == "2_1"));
                Click(form, "tsbtnLikeThis");
                // Stops as soon as a message box has been closed, for up to 5 s. The store must
                // then list user 1 as the only liker of 2_1.
                PumpUntil(CloseMessageBoxes, 5000);
                Assert.Equal(new[] { "1" }, store.Likes("2_1"));
            }
        }

        /// <summary>Job 13: Reply opens the posting window on the shown post, and its comment reaches that post.</summary>
        [Fact]
        public void ReplyingToTheShownPostAddsTheComment()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                list.SelectObject(Posts(list).First(p => p.ID == "2_1"));
                // Reply opens one PostingForm on the selected post.
                Click(form, "tsbtnReply");
                var posting = Application.OpenForms.OfType<PostingForm>().Single();
                Field<RichTextBox>(posting, "rtxtbMessage").Text = "A reply";
                OnOpen<Form>(box => Answer(box, "OK"), "MessageBox");
                Call(posting, "btnpost_Click", null, EventArgs.Empty);
                // Waits until the store holds the reply and the post button's image is null again.
                PumpUntil(() => store.Comments("2_1").Contains("A reply") && Field<Button>(posting, "btnpost").Image == null, 5000);
                Assert.Contains("A reply", store.Comments("2_1"));
            }
        }

        /// <summary>Job 15: the inbox refresh lists the thread; a message shows in the viewer and the full conversation holds both.</summary>
        [Fact]
        public void TheInboxListsAThreadAndShowsItsFullConversation()
        {
            using (MainForm form = Open())
            {
                Click(form, "btnRefreshInbox");
                WaitRefresh(form, "BusyRefreshingFromWebInbox");
                // The inbox holds exactly one thread, and the tab caption counts it as "Inbox
                // (1)".
                var inbox = Field<ObjectListView>(form, "olvMailPosts");
                PumpUntil(() => inbox.Items.Count > 0, 5000);
                var mail = inbox.Objects.Cast<IMailPost>().Single();
                Assert.Equal("Inbox (1)", Field<TabPage>(form, "tpInbox").Text);
                // The inbox tab is chosen before the mail is selected, and the Read button's Tag
                // must then hold that mail.
                Field<TabControl>(form, "tcStakeHolders").SelectedTab = Field<TabPage>(form, "tpInbox");
                inbox.SelectObject(mail);
                Assert.Same(mail, Field<ToolStripButton>(form, "tsbtnCheckAsRead").Tag);
                Click(form, "tsbtnFullConvo");
                string conversation = mail.GetConversation(false, true, true);
                Assert.Contains("Are we still on?", conversation);
                Assert.Contains("Yes, at ten.", conversation);

                var removeRead = Field<CheckBox>(form, "chkbRemoveReadInbox");
                // With remove-read on, mark-all must empty the list. The mail object held above is
                // then checked after a second mark-all with the option off.
                removeRead.Checked = true;
                Click(form, "btnMarkAllPostsAsReadInbox");
                Assert.Empty(inbox.Objects.Cast<object>());
                removeRead.Checked = false;
                Click(form, "btnMarkAllPostsAsReadInbox");
                Assert.True(mail.Read);
            }
        }

        /// <summary>Job 16: notifications come from the link in the settings, and the type buttons show their counts and items.</summary>
        [Fact]
        public void NotificationsComeFromTheLinkAndTheTypeButtonsCountThem()
        {
            using (MainForm form = Open())
            {
                Click(form, "btnRefreshNotifications");
                WaitRefresh(form, "BusyRefreshingFromWebNotifications");
                var list = Field<ObjectListView>(form, "olvRSSNotifications");
                // Waits for the three items of the notifications file written by the constructor.
                PumpUntil(() => list.Items.Count == 3, 5000);
                var filters = Field<TreeView>(form, "tvFilters");
                Assert.Equal("All Notifications (3)", Node(filters, "All Notifications"));
                Assert.Equal("Commented on your (1)", Node(filters, "Commented on your"));
                // The likes button leaves exactly the one "likes your" notification.
                Click(form, "tsbtnNotificationsLikes");
                Assert.Equal(new[] { "Ann Friend likes your link" }, list.Objects.Cast<IRSSPost>().Select(i => i.Title));
            }
        }

        /// <summary>Job 17: the RSS refresh reads the feeds of the settings; the picker shows one feed, "All" every feed, and the information window its details.</summary>
        [Fact]
        public void RSSFeedsAreReadAndShownByFeed()
        {
            using (MainForm form = Open())
            {
                Click(form, "btnRefreshRSSFeeds");
                WaitRefresh(form, "BusyRefreshingFromWebRSS");
                var list = Field<ObjectListView>(form, "olvRSSFeeds");
                // Both items of the one configured feed; the titles are sorted before comparing,
                // so row order does not matter.
                PumpUntil(() => list.Items.Count == 2, 5000);
                Assert.Equal(new[] { "New library", "Road works" }, list.Objects.Cast<IRSSPost>().Select(i => i.Title).OrderBy(t => t));
                var picker = Field<ComboBox>(form, "cbRSSFeeds");
                Assert.StartsWith("Local News", picker.Text);
                Click(form, "rbtnAllRSSFeeds");
                Assert.Equal(2, list.Items.Count);
                // Changing the Added Date column on the RSS list must leave the notifications
                // list's column as it was.
                OLVColumn notificationsAdded = Field<ObjectListView>(form, "olvRSSNotifications").GetColumn("Added Date");
                bool shown = notificationsAdded.IsVisible;
                list.GetColumn("Added Date").IsVisible = !shown;
                list.RebuildColumns();
                Assert.Equal(shown, notificationsAdded.IsVisible);
                string info = null;
                // Collects every text box of the information dialog joined by "|" and then closes
                // it; info stays null until the dialog has run.
                OnOpen<FeedInformationDialog>(dialog =>
                    {
                        info = string.Join("|", Descendants(dialog).OfType<TextBox>().Select(t => t.Text));
                        dialog.Close();
                    });
                Click(form, "btnFeedInfo");
                PumpUntil(() => info != null, 2000);
                Assert.Contains("Local News", info);
            }
        }

        /// <summary>Job 18: the tab's search box lists the posts that hold the word.</summary>
        [Fact]
        public void TheSearchBoxOfTheTabListsThePostsThatHoldTheWord()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                // Upper-case "BREAD" must still find "Fresh bread". The key-up handler is called
                // directly, and only post 3_1 may remain.
                Field<TextBox>(form, "txtbSearchStakeHolder").Text = "BREAD";
                Call(form, "tstxtbSearchStakeHolder_KeyUp", null, new KeyEventArgs(Keys.D));
                Assert.Equal(new[] { "3_1" }, Posts(list).Select(p => p.ID));
            }
        }

        /// <summary>Job 23: the favourite, pin and enable buttons act on the one chosen user.</summary>
        [Fact]
        public void FavouritePinAndDisableActOnTheChosenUser()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                // Ann is holder "2"; favourite and pin are checked on this object after the
                // clicks.
                FacebookStakeholder ann = Prop<DatabaseContainer>(form, "FaceBookContainer").GetHolder("2");
                SelectUser(form, "Ann Friend");
                Click(form, "tsbtnFavorite");
                Click(form, "tsbtnPin");
                Assert.True(ann.IsFavorite);
                Assert.True(ann.IsPinned);
                Assert.StartsWith("Favorites (", Node(Field<TreeView>(form, "tvStakeHolderGroup"), "Favorites"));
                // Disabling asks for confirmation, answered Yes here.
                OnOpen<Form>(box => Answer(box, "Yes"), "MessageBox");
                Click(form, "tsbtnStakeHolderStatus");
                Assert.True(ann.Disabled);
            }
        }

        /// <summary>Job 26: a user kept on disk is not loaded at start, and the load button reads its posts.</summary>
        [Fact]
        public void AUserKeptOnDiskLoadsItsPostsFromTheLoadButton()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                // Ann is saved with LoadOnStart off, so the next window leaves her posts on disk.
                Prop<DatabaseContainer>(form, "FaceBookContainer").GetHolder("2").LoadOnStart = false;
                Click(form, "tsbtnSaveDB");
            }
            using (MainForm form = Open())
            {
                FacebookStakeholder ann = Prop<DatabaseContainer>(form, "FaceBookContainer").GetHolder("2");
                Assert.False(ann.IsLoaded);
                SelectUser(form, "Ann Friend");
                // Ann's posts file sits in the folder of the database file, named holder_2.dat.
                string file = Path.Combine(Path.GetDirectoryName(settings.AppFaceBookSettings.FileName), "holder_2.dat");
                // The good bytes are kept and the file is overwritten with text that is not a
                // posts file. A load from it must fail and leave the load button enabled.
                byte[] saved = File.ReadAllBytes(file);
                File.WriteAllText(file, "not a posts file");
                // Any login dialog is closed and the error box answered OK, so the failed load
                // cannot block the test.
                OnOpen<FacebookLoginDialog>(dialog => dialog.Close());
                OnOpen<Form>(box => Answer(box, "OK"), "MessageBox");
                Click(form, "tsbLoad");
                PumpUntil(() => false, 300);
                Assert.True(Field<ToolStripButton>(form, "tsbLoad").Enabled, "the load button stayed off after a failed load");
                // With the file restored, a second load must succeed and bring back post 2_1.
                File.WriteAllBytes(file, saved);
                Click(form, "tsbLoad");
                PumpUntil(() => ann.IsLoaded, 5000);
                Assert.Contains(Prop<DatabaseContainer>(form, "FaceBookContainer").GetHolder("2").Posts.AllPosts, p => p.ID == "2_1");
            }
        }

        /// <summary>Jobs 24, 38: a double-click on a user opens its summary with its details and posts.</summary>
        [Fact]
        public void DoubleClickingAUserOpensItsSummary()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                SelectUser(form, "Ann Friend");
                FacebookStakeholder ann = Prop<DatabaseContainer>(form, "FaceBookContainer").GetHolder("2");
                ann.LimitTimeIndex = 2;
                // The summary shows 3 for 180 minutes with index 2, that is 180 / 60.
                ann.LimitRefreshTimeMinutes = 180;
                Call(form, "tvStakeHolders_DoubleClick", null, EventArgs.Empty);
                var info = Application.OpenForms.OfType<StakeHolderInformation>().Single();
                PumpUntil(() => false, 300);
                Assert.Equal("Limit refresh interval (Ann Friend)", Field<GroupBox>(info, "grpbUpdateInterval").Text);
                Assert.Contains(Field<ObjectListView>(info, "olvPostsNewsFeed").Objects.Cast<IPost>(), p => p.ID == "2_1");
                Assert.Equal(3, Field<NumericUpDown>(info, "nudLimitTime").Value);

                // With a wrong token the summary's read must fail, and the window's busy flag must
                // still clear within 5 s.
                MultiPurposeSingleton<Facebook.FacebookClient>.UniqueInstance.AccessToken = "wrong";
                Click(info, "btnReadPosts");
                PumpUntil(() => !Prop<bool>(info, "BusyRefreshingFromWeb"), 5000);
                Assert.False(Prop<bool>(info, "BusyRefreshingFromWeb"), "a failed refresh left the window busy");
            }
        }

        /// <summary>Jobs 27, 28, 29: the friends chart, the specific activities and the unread summary open on the stored posts.</summary>
        [Fact]
        public void TheChartActivitiesAndUnreadSummaryShowTheStoredPosts()
        {
            ObjectListView list;
            using (MainForm form = OpenRefreshed(out list))
            {
                Click(form, "tsmiChart");
                var chart = Application.OpenForms.OfType<ChartsForm>().Single();
                var bars = Field<List<KeyValuePair<string, int>>>(chart, "bars");
                // Ann comes first in the chart, with 5 posts.
                Assert.Equal(new KeyValuePair<string, int>("Ann Friend", 5), bars.First());

                // Each menu item opens a new SpecificActivitiesForm, so Last picks the one just
                // opened; each must list exactly its single matching post.
                foreach (var pair in new[] { Tuple.Create("tsmiFBNewFriends", "2_5"), Tuple.Create("tsmiFBTagged", "2_4"), Tuple.Create("tsmiFBComments", "2_3") })
                {
                    Click(form, pair.Item1);
                    var activities = Application.OpenForms.OfType<SpecificActivitiesForm>().Last();
                    Assert.Equal(new[] { pair.Item2 }, Field<ObjectListView>(activities, "olvPosts").Objects.Cast<IPost>().Select(p => p.ID));
                }

                // With one post read, the summary's Posts tab counts the rest, for example 7 of 8.
                Posts(list).First().Read = true;
                Click(form, "tsbtnNewItems");
                var summary = Application.OpenForms.OfType<NewItemsViewer>().Single();
                Assert.Equal(string.Format("Posts ({0})", Posts(list).Count() - 1), Field<TabPage>(summary, "tpPosts").Text);
            }
        }

        /// <summary>Job 30: saved posts, read marks and the viewer's height come back after a restart; with "don't save posts" on, the posts read in that run are left out and the rest is saved.</summary>
        [Fact]
        public void AfterSavingARestartShowsTheSavedStateAndDontSavePostsLeavesOutTheNewPosts()
        {
            ObjectListView list;
            string first, second;
            int viewer;
            // The same fixed size is set in each run, so the splitter panel heights can be
            // compared across restarts.
            var maximised = new System.Drawing.Size(1600, 1000);
            using (MainForm form = OpenRefreshed(out list))
            {
                IPost post = Posts(list).First();
                first = post.ID;
                post.Read = true;
                form.Size = maximised;
                var right = Field<SplitContainer>(form, "spltcRight");
                right.SplitterDistance = 600;
                viewer = right.Panel2.Height;
                // The save keeps the read mark of the first post and the viewer's height.
                Click(form, "tsbtnSaveDB");
            }
            using (MainForm form = Open())
            {
                form.Size = maximised;
                PumpUntil(() => false, 200);
                Assert.Equal(viewer, Field<SplitContainer>(form, "spltcRight").Panel2.Height);
                list = Field<ObjectListView>(form, "olvPostsNewsFeed");
                Assert.NotEmpty(Posts(list));
                // The post read before the save is not listed after the restart.
                Assert.DoesNotContain(first, Posts(list).Select(p => p.ID));
                // Turns on "don't save posts". The post read now and 2_7, fetched after the last
                // save, must both be missing after the next restart.
                Click(form, "tsmidontSavePostsToDB");
                IPost post = Posts(list).First();
                second = post.ID;
                post.Read = true;
                store.AddPost("1/home", "2_7", "2", "After the last save");
                Click(form, "btnNewsFeedRefresh");
                WaitRefresh(form);
                Assert.Contains(Posts(list), p => p.ID == "2_7");
                var container = Prop<DatabaseContainer>(form, "FaceBookContainer");
                // Changes other than posts, a favourite and a renewed token, must still be saved
                // with the option on.
                container.GetHolder("2").IsFavorite = true;
                container.FBAutenticationData.AccessToken = "renewed";
                Click(form, "tsbtnSaveDB");
            }
            using (MainForm form = Open())
            {
                List<string> shown = Posts(Field<ObjectListView>(form, "olvPostsNewsFeed")).Select(p => p.ID).ToList();
                Assert.DoesNotContain(second, shown);
                Assert.DoesNotContain("2_7", shown);
                Assert.NotEmpty(shown);
                var container = Prop<DatabaseContainer>(form, "FaceBookContainer");
                Assert.True(container.GetHolder("2").IsFavorite);
                Assert.Equal("renewed", container.FBAutenticationData.AccessToken);
            }
        }

        /// <summary>Job 31: the settings dialog's OK writes the values, with the feed addresses a line each, and Cancel leaves them.</summary>
        [Fact]
        public void SettingsOkWritesTheValuesAndCancelLeavesThem()
        {
            using (MainForm form = Open())
            {
                // Cancel runs before OK, so the first check sees the constructor's values, 15
                // minutes and one feed, and the second sees the dialog's values.
                bool enterIsTyped = false;
                foreach (string button in new[] { "btnCancel", "btnOk" })
                {
                    OnOpen<SettingsDialog>(dialog =>
                        {
                            var feeds = Field<TextBox>(dialog, "txtbFeeds");
                            // The feeds box must take Enter as input, so that Enter types a line
                            // break in the box.
                            enterIsTyped = (bool)Call(feeds, "IsInputKey", Keys.Enter);
                            // Three lines separated by \r\n are stored as three feed addresses.
                            feeds.Text = "file:///tmp/a.xml\r\nfile:///tmp/b.xml\r\nfile:///tmp/c.xml";
                            Field<NumericUpDown>(dialog, "nudNewsFeed").Value = 42;
                            Click(dialog, button);
                        });
                    Click(form, "tsbtnSettings");
                    AppSettings saved = AppSettings.LoadSettings(true, false);
                    Assert.Equal(button == "btnOk" ? 42 : 15, saved.AppFaceBookSettings.IntervalMinutes);
                    Assert.Equal(button == "btnOk" ? 3 : 1, saved.AppRSSSetings.Feeds.Count);
                }
                Assert.True(enterIsTyped);
            }
        }

        /// <summary>Job 32: log lines from other threads reach the log window on its own thread; the error indicator opens its errors tab, and Clear empties the log tab.</summary>
        [Fact]
        public void TheLogWindowTakesLinesFromAnyThreadAndTheLogTabClears()
        {
            using (MainForm form = Open())
            {
                var log = Field<LogsForm>(form, "logList");
                var text = Field<TextBox>(log, "txtbOperations");
                // The line is added from a worker thread. Right after Join it is not yet in the
                // box, and it appears only once messages are pumped on the window's thread.
                var worker = new System.Threading.Thread(() => log.AddOperation("from a worker"));
                worker.Start();
                worker.Join();
                Assert.DoesNotContain("from a worker", text.Text);
                PumpUntil(() => text.Text.Contains("from a worker"), 2000);
                Assert.Contains("from a worker", text.Text);

                Click(form, "tsslerrors");
                // The error indicator opens another LogsForm, with its second tab, index 1,
                // selected.
                Assert.Equal(1, Field<TabControl>(Application.OpenForms.OfType<LogsForm>().Last(f => f != log), "tabControl").SelectedIndex);

                // A refresh writes messages into the log tab, so Clear has text to remove.
                Click(form, "btnNewsFeedRefresh");
                WaitRefresh(form);
                var box = Field<RichTextBox>(form, "rtxbMsg");
                Assert.NotEmpty(box.Text);
                Click(form, "btnClearLog");
                Assert.Empty(box.Text);
            }
        }

        /// <summary>Job 33: closing hides the window to the tray, the tray shows it again, Alt+digit picks a tab, and File, Exit ends it.</summary>
        [Fact]
        public void ClosingHidesToTheTrayAltDigitPicksATabAndExitQuits()
        {
            using (MainForm form = Open())
            {
                var tabs = Field<TabControl>(form, "tcStakeHolders");
                var keys = Message.Create(form.Handle, 0x104, IntPtr.Zero, IntPtr.Zero);
                // Alt+3 picks the third tab, index 2.
                Call(form, "ProcessCmdKey", keys, Keys.Alt | Keys.D3);
                Assert.Equal(2, tabs.SelectedIndex);

                // Closing only hides the window: it must be neither visible nor disposed, and a
                // left click on the tray icon shows it again.
                form.Close();
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                Call(form, "notifyIconStatus_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(form.Visible);

                bool closed = false;
                // Exit must close the window for real, which raises FormClosed.
                form.FormClosed += (s, e) => closed = true;
                Click(form, "tsmiExit");
                Assert.True(closed);
            }
        }
    }
}
