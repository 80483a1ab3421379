/*
 * Builds the main window's behaviour at construction, then loads the database and starts the
 * reader when the form loads. The constructor loads settings, creates an empty container and wires
 * every menu, toolbar and tray item to lambdas. These lambdas read this.Settings and
 * this.FaceBookContainer only when clicked, so they pick up the container that MainForm_Load puts
 * in place later. MainForm_Load keeps the form hidden, disabled and its timers off until the
 * container loads. On success it restores the tray hooks and timers, fills every view and opens
 * the reader page. ProcessCmdKey adds Alt-number tab switching, Alt+R mark-all-read and
 * configurable full-screen and refresh shortcuts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.Cache;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using BrightIdeasSoftware;

using FBReader.Core;
using FBReader.GUI.Properties;
using FBReader.Util;

using Guifreaks.NavigationBar;

namespace FBReader.GUI
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            // Designer controls must exist first, since almost every following line reads or
            // subscribes to them.
            InitializeComponent();

            StopIcon = Resources.stopIcon2;
            // The token comes from the form's cts field, so cancelling that source is seen by
            // anything later handed this Token.
            Token = cts.Token;

            // Records Panel2's size as the designer laid it out, before any user or settings
            // change to the splitter.
            panel2Size = new Size(spltWebBrowsers.Panel2.Size.Width, spltWebBrowsers.Panel2.Size.Height);

            FacebookFiltersNodes = new List<FacebookFilterTreeViewNode>();
            NotificationsFiltersNodes = new List<NotificationFilterTreeViewNode>();

            this.tsFacebookPostsFilters.Renderer = new MyRenderer();
            this.tsNotificationPostsFilter.Renderer = new MyRenderer();

            this.CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
            this.CurrentSelectedNotificationType = DisplayedNotificationsItem.All;

            DisplayStakeHolders = new List<FacebookStakeholder>();

            // The three stopwatches start here, so each interval is measured from form
            // construction, not from the first refresh.
            NextNotificationsInterval = new Stopwatch();
            NextNotificationsInterval.Start();

            NextInboxInterval = new Stopwatch();
            NextInboxInterval.Start();

            NextFacebookPostsInterval = new Stopwatch();
            NextFacebookPostsInterval.Start();

            logList = new LogsForm();

            var toolTip = new ToolTip();
            toolTip.SetToolTip(btnFeedInfo, "Feed Information");

            // Settings must load before anything below that reads this.Settings at construction
            // time. The click lambdas read it only when they run.
            LoadSettings();

            // A fresh, empty container so handlers never see null before MainForm_Load replaces it
            // with the loaded database.
            this.FaceBookContainer = new DatabaseContainer();

            this.RSSOperationLog = new StringBuilder();

            // This button is never added to the form's controls. It exists only as the form's
            // CancelButton, and its Click closes the form.
            var closeButton = new Button();
            closeButton.Click += (s, e) => Close();
            this.CancelButton = closeButton;

            this.tsmiReadOlderPosts.Click += (s, e) =>
            {
                var history = new StakeHolderHistory(this.FaceBookContainer, this.Settings, false);
                history.ShowDialog(this);

            };

            this.tsmiDBOperations.Click += (s, e) =>
            {
                DBOperations dbOps = new DBOperations(this.FaceBookContainer, this.Settings);
                // After DBOperations saves, the auto-save timer is switched to match the saved
                // AutoSaveDB value, so the change applies without a restart.
                dbOps.OnSettingsSaved += (s2, a) =>
                    {
                        this.tmrAutoSaveDB.Enabled = this.Settings.DbSettings.AutoSaveDB;
                    };
                dbOps.ShowDialog();
            };

            this.tsbtnDBOpen.Click += (s, e) =>
            {
                // Same dialog and timer re-sync as the DBOperations menu item, reached from the
                // toolbar instead.
                DBOperations dbOps = new DBOperations(this.FaceBookContainer, this.Settings);
                dbOps.OnSettingsSaved += (s2, a) =>
                    {
                        this.tmrAutoSaveDB.Enabled = this.Settings.DbSettings.AutoSaveDB;
                    };
                dbOps.ShowDialog();
            };

            // Passes true here, while MainForm_Load passes false for its startup check.
            this.tsbtnDBBackup.Click += (s, e) =>
                CheckIfBackupNeeded(true);



            // The integer passed to OpenUsersManagementForm differs per menu item.
            // tsmiRefreshManagement further down also passes 2.
            this.tsmiUsersPosts.Click += (s, e) => this.OpenUsersManagementForm(0);
            this.tsmiUsersList.Click += (s, e) => this.OpenUsersManagementForm(1);
            this.tsmiUsersPostsRefresh.Click += (s, e) => this.OpenUsersManagementForm(2);
            this.tsmiReadNonFriends.Click += (s, e) => this.OpenUsersManagementForm(3);

            this.tsmiReaderPage.Click += (s, e) => LoadReaderPage(this.homePage);

            this.tsmiRestart.Click += (sender, args) =>
                {
                    // Clears cancelExit before restarting, so the flag is already false when the
                    // closing events run.
                    this.cancelExit = false;
                    Application.Restart();
                };

            this.tsmiExit.Click += (sender, args) =>
                {
                    // Same as restart: the flag is cleared first, then Close raises the closing
                    // events.
                    this.cancelExit = false;
                    this.Close();
                };

            this.tsmiExit2.Click += (sender, args) =>
            {
                this.cancelExit = false;
                this.Close();
            };

            this.tsmiRefresh.Click += (s, e) => DoFullRefresh();
            this.tsbtnRefreshActive.Click += (s, e) => DoFullRefresh();

            this.tsmiApplicationSettings.Click += (sender, args) => OpenSettingsDialog();
            this.tsmiVersion.Click += (sender, args) =>
                {
                    var dlg = new VersionHistoryDialog();
                    dlg.ShowDialog();
                };

            this.tsmiAbout.Click += (sender, args) =>
            {
                var dlg = new AboutBoxFacebookReader();
                dlg.ShowDialog();
            };

            this.tsmiStatistics.Click += (sender, e) => new NetworkStatistics().Show();

            this.tsmiViewLogOperations.Click += (sender, args) => this.logList.Show();
            this.tsslerrors.Click += (sender, arg) => new LogsForm(1).Show();

            this.tsmiDontSaveDB.Click += (s, e) =>
                {
                    // The local dontsaveDB flag, the menu check mark and Settings.DontSaveOnExit
                    // are kept equal by flipping the flag once and copying it to the other two.
                    this.dontsaveDB = !this.dontsaveDB;
                    this.tsmiDontSaveDB.Checked = this.dontsaveDB;
                    this.Settings.DontSaveOnExit = this.dontsaveDB;
                };

            this.tsmidontSavePostsToDB.Click += (s, e) =>
                {
                    // Flips the stored setting, then copies it to the check mark, so the menu
                    // always shows the saved value.
                    this.Settings.AppFaceBookSettings.DontSavePostOnExit = !this.Settings.AppFaceBookSettings.DontSavePostOnExit;
                    this.tsmidontSavePostsToDB.Checked = this.Settings.AppFaceBookSettings.DontSavePostOnExit;
                };

            // All five remove-read check boxes share one handler, which must tell them apart by
            // sender.
            this.chkbRemoveReadNewsFeed.CheckedChanged += chkbWhenToRemoveRead;
            this.chkbRemoveReadNotifications.CheckedChanged += chkbWhenToRemoveRead;
            this.chkbRemoveReadRSS.CheckedChanged += chkbWhenToRemoveRead;
            this.chkbRemoveReadSubscription.CheckedChanged += chkbWhenToRemoveRead;
            this.chkbRemoveReadInbox.CheckedChanged += chkbWhenToRemoveRead;

            this.tsbtnLoadInBrowser.Click += (s, e) =>
                {
                    // The setting is flipped first, then UpdateOpenLinkButton redraws the button
                    // from the new value.
                    this.Settings.AppGUISettings.LoadPostInIntrenalBrowser = !this.Settings.AppGUISettings.LoadPostInIntrenalBrowser;
                    UpdateOpenLinkButton();
                };

            this.tsmiRefreshWall.Click += (s, e) =>
                {
                    // Acts only when exactly one stakeholder is displayed. With none or several
                    // selected the click does nothing, and the same rule guards the photos, likes,
                    // notes and statuses toggles below.
                    if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
                    {
                        DisplayStakeHolders.First().RefreshWallFeed = !DisplayStakeHolders.First().RefreshWallFeed;
                    }
                };

            this.tsbtnGoToLink.Click += (s, e) =>
                {
                    // Flips the setting, then UpdateGoToLinkButton redraws the button from the new
                    // value.
                    this.Settings.AppFaceBookSettings.GoToLinkDirectly = !this.Settings.AppFaceBookSettings.GoToLinkDirectly;
                    UpdateGoToLinkButton();
                };

            this.tsmiRefreshStatuses.Click += (s, e) =>
                {
                    if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
                    {
                        DisplayStakeHolders.First().RefreshStatuses = !DisplayStakeHolders.First().RefreshStatuses;
                    }
                };

            this.tsmiRefreshPhotos.Click += (s, e) =>
            {
                if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
                {
                    DisplayStakeHolders.First().RefreshPhotos = !DisplayStakeHolders.First().RefreshPhotos;
                }
            };

            this.tsmiRefreshLikes.Click += (s, e) =>
            {
                if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
                {
                    DisplayStakeHolders.First().RefreshLikes = !DisplayStakeHolders.First().RefreshLikes;
                }
            };

            this.tsmiRefreshNotes.Click += (s, e) =>
            {
                if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
                {
                    DisplayStakeHolders.First().RefreshNotes = !DisplayStakeHolders.First().RefreshNotes;
                }
            };

            this.tsmiRefreshManagement.Click += (sender, e) => OpenUsersManagementForm(2);

            this.tsbtnSearch.Click += (sender, e) => new SearchForm(this.FaceBookContainer, this.Settings).Show();
            this.tsbtnSettings.Click += (sender, args) => OpenSettingsDialog();
            this.tsbtnLoginToFaceBook.Click += (sender, e) => FacebookLogin(true);
            this.tsmiExport.Click += (sender, e) => new PostsExport(this.FaceBookContainer, this.Settings).Show();
            this.tsbtnFacebookRSSReader.Click += (sender, e) => Utils.OpenLink("http://www.facebook.com/example.page",
                                                                                this.Settings.UseDiffrentBrowser,
                                                                                this.Settings.DiffrentBrowserPath);
            this.tsbtnFacebook.Click += (sender, e) => Utils.OpenLink(this.homePageFacebook,
                                                                        this.Settings.UseDiffrentBrowser,
                                                                        this.Settings.DiffrentBrowserPath);
            this.tsmiGoogle.Click += (sender, e) => Utils.OpenLink("http://translate.google.com",
                                                                    this.Settings.UseDiffrentBrowser,
                                                                    this.Settings.DiffrentBrowserPath);
            this.tsmiTranslationForm.Click += (sender, e) => new PostTranslations(this.FaceBookContainer, this.Settings, null).Show();

            this.tsmiNotificationsPopupAllMark.Click += (sender, e) =>
            {
                // The popup is hidden only if it exists, after all items are marked read.
                MarkAllRead();
                if (popupNotifier1 != null) popupNotifier1.Hide();
            };
            this.tsmiMarkAllRead.Click += (sender, e) => MarkAllRead();

            this.tsmiNotificationsPopupInboxmark.Click += (sender, e) =>
            {
                this.FaceBookContainer.MarkInboxAsRead();
                // After the container marks the inbox read, the toolbar count and tab title are
                // reset by hand, since nothing here recounts them.
                this.tsbtnInbox.Text = "0";
                this.tpInbox.Text = "Inbox";
            };

            this.tsmiNotificationsPopupLikesMark.Click += (sender, e) =>
            {
                // Only posts of PostType.Like are marked. The button loses its count and the post
                // filters are recounted.
                this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.Like);
                this.tsbtnLikes.Text = "Likes";
                SetFacebookPostCountAndFilters();
            };

            this.tsmiNotificationsPopupNewsFeedMark.Click += (sender, e) =>
            {
                this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.NewsFeed);
                // News-feed posts carry stakeholder and group counts, so both are refreshed before
                // the post filter counts.
                UpdateStakeHoldersCountsAfterChange();

                UpdateStakeHoldersGroupCountsAfterChange();
                SetFacebookPostCountAndFilters();
            };

            this.tsmiNotificationsPopupNotificationsMark.Click += (sender, e) =>
            {
                this.FaceBookContainer.MarkNotificationsAsRead();
                this.tsbtnNotifications.Text = "0"; this.tpNotifications.Text = "Notifications";
                SetNotificationsCountAndFilters();
            };

            this.tsmiNotificationsPopupPhotosMark.Click += (sender, e) =>
            {
                this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.Photo);
                this.tsbtnPhotos.Text = "Photos";
                SetFacebookPostCountAndFilters();
            };

            this.tsmiNotificationsPopupStatusesMark.Click += (sender, e) =>
            {
                this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.Status);
                this.tsbtnStatuses.Text = "Statuses";
                SetFacebookPostCountAndFilters();
            };
            // Attaches handlers for the form's refresh lifecycle events and post changes.
            // WebRefreshError is the handler for refresh errors.
            this.OnWebRefresh += WebRefreshStarted;
            this.OnPostChanged += PostChanged;
            this.OnWebEndRefresh += WebRefreshEnded;
            this.OnRefreshErrors += WebRefreshError;

            this.btnClearLog.Click += (sender, e) =>
            {
                // Clearing takes the same lock as the logging handler, so a clear never
                // interleaves with an append and the builder and text box stay in step.
                lock (this.RSSOperationLog)
                {
                    this.RSSOperationLog.Clear();
                    this.rtxbMsg.Text = string.Empty;
                }
            };

            //---- Logs
            this.OnLogOperation += (sender, args) =>
            {
                // Log events can still arrive after the form is disposed, and touching its
                // controls then would throw, so they are dropped.
                if (this.IsDisposed) return;

                // Every message goes to the separate LogsForm first, outside the lock, then is
                // appended to the in-form log under the lock.
                this.logList.AddOperation(args.Message);

                lock (this.RSSOperationLog)
                {
                    this.RSSOperationLog.Append(args.Message);
                    LogInThisForm(args.Message, false);
                }
            };
        }

        private void WebRefreshError(object sender, ErrorArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each Alt+digit shortcut checks TabCount before selecting, so a missing tab leaves
            // the key to the next branch or the base class.
            int tabcount = tcStakeHolders.TabCount;

            if (keyData == (Keys.D1 | Keys.Alt) && tabcount > 0)
            {
                // Returning true marks the key handled, so the list gets focus and no control
                // receives the Alt+1 press.
                tcStakeHolders.SelectedIndex = 0;
                olvPostsNewsFeed.Focus();
                return true;
            }
            else if (keyData == (Keys.D2 | Keys.Alt) && tabcount > 1)
            {
                tcStakeHolders.SelectedIndex = 1;
                olvMailPosts.Focus();
                return true;
            }
            else if (keyData == (Keys.D3 | Keys.Alt) && tabcount > 2)
            {
                tcStakeHolders.SelectedIndex = 2;
                olvRSSNotifications.Focus();
                return true;
            }
            else if (keyData == (Keys.D4 | Keys.Alt) && tabcount > 3)
            {
                tcStakeHolders.SelectedIndex = 3;
                olvSubscriptions.Focus();
                return true;
            }
            else if (keyData == (Keys.D5 | Keys.Alt) && tabcount > 4)
            {
                tcStakeHolders.SelectedIndex = 4;
                olvRSSFeeds.Focus();
                return true;
            }
            else if (keyData == (Keys.D6 | Keys.Alt) && tabcount > 5)
            {
                tcStakeHolders.SelectedIndex = 5;
                rtxbMsg.Focus();
                return true;
            }
            else if (keyData == (Keys.R | Keys.Alt))
            {
                // Alt+R needs no focus or tab: it marks everything read, confirms with a message
                // box and consumes the key.
                MarkAllRead();
                MessageShow.ShowMessage(this, "All posts have been marked as read", "Posts marked as read", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else
            {
                // The full-screen shortcut needs every enabled key mask inside keyData. For
                // example, with Key1 = Control and Key2 = F both enabled, Control+F passes both
                // masks. If Key1 is disabled, combined stays false, because the Key2 test only
                // ANDs onto it.
                bool combined = false;

                Keys ShortcutFullScreenModeKey1 = this.Settings.AppGUISettings.ShortcutFullScreenModeKey1;
                Keys ShortcutFullScreenModeKey2 = this.Settings.AppGUISettings.ShortcutFullScreenModeKey2;

                if (this.Settings.AppGUISettings.UseShortcutsFullScreenMode)
                {
                    if (this.Settings.AppGUISettings.UseShortcutsFullScreenModeKey1)
                        combined = ((keyData & ShortcutFullScreenModeKey1) == ShortcutFullScreenModeKey1);

                    if (this.Settings.AppGUISettings.UseShortcutsFullScreenModeKey2)
                        combined = combined && ((keyData & ShortcutFullScreenModeKey2) == ShortcutFullScreenModeKey2);

                    if (combined)
                    {
                        SwitchFullScreenMode();
                        return true;
                    }
                }

                // The refresh shortcut must equal keyData exactly. Unlike the other shortcuts, the
                // key is still passed on to base.ProcessCmdKey after the refresh.
                if (this.Settings.AppGUISettings.UseShortcutRefreshPosts)
                    if (keyData == Settings.AppGUISettings.ShortcutRefreshPosts)
                        DoFullRefresh();

                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Selects row 0 only when the list has rows and nothing is selected yet. An existing
        /// selection is left alone, and an empty list is skipped.
        /// </summary>
        private void selectFirstItem(ObjectListView olv)
        {

            if (olv.Items.Count > 0)
            {
                if (olv.SelectedIndex == -1)
                {
                    olv.SelectedIndex = 0;
                }
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The title carries the executing assembly's version, read at load time.
            this.Text = string.Format("Facebook News Feed Reader ({0})", Assembly.GetExecutingAssembly().GetName().Version);
            // The form stays hidden and disabled while the database loads. The tray click, balloon
            // and context-menu hooks are removed and all timers stopped, so nothing can act on a
            // half-loaded container.
            Visible = false;
            Enabled = false;

            notifyIconStatus.MouseClick -= new MouseEventHandler(this.notifyIconStatus_MouseClick);
            this.notifyIconStatus.BalloonTipClicked -= new EventHandler(this.notifyIconStatus_BalloonTipClicked);

            notifyIconStatus.ContextMenu = null;

            this.tmrSubscriptionsRefresh.Enabled = false;
            this.tmrNotificationRefresh.Enabled = false;
            this.tmrInboxRefresh.Enabled = false;
            this.tmrFacebookRefresh.Enabled = false;
            this.tmrRSSRefresh.Enabled = false;
            this.tmrUser.Enabled = false;
            this.tmrAutoSaveDB.Enabled = false;
            this.tmrOlvRefresh.Enabled = false;

            // When the configured Facebook file is absent, the container comes from
            // DeSerializeBinaryFile using both the Facebook and RSS file names. Otherwise
            // DBLoaderSaver.LoadDB builds it from the settings.
            if (!File.Exists(this.Settings.AppFaceBookSettings.FileName))
                FaceBookContainer = DatabaseContainer.DeSerializeBinaryFile(this.Settings.AppFaceBookSettings.FileName,
                                                                            this.Settings.AppRSSSetings.FileName, null);
            else
                FaceBookContainer = DBLoaderSaver.LoadDB(Settings);

            // A null container means the load did not complete. The user is warned, dontsaveDB is
            // set so the missing data is not written back, and the application exits.
            if (FaceBookContainer == null)
            {
                MessageShow.ShowMessage(this, "Database loading has been interrupted", "Error loading Database",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.dontsaveDB = true;
                Application.Exit();
            }
            else
            {
                // Re-subscribes the tray handlers removed above. The old ContextMenu was cleared
                // and the ContextMenuStrip is attached instead.
                this.notifyIconStatus.MouseClick += new MouseEventHandler(this.notifyIconStatus_MouseClick);
                this.notifyIconStatus.BalloonTipClicked += new EventHandler(this.notifyIconStatus_BalloonTipClicked);

                this.notifyIconStatus.ContextMenuStrip = this.cntmsOperations;

                Visible = true;
                Enabled = true;

                // Each reader timer follows its own setting. The notification timer runs if either
                // the user or the pages notification reader is enabled.
                this.tmrNotificationRefresh.Enabled = Settings.AppFaceBookSettings.EnabledNotificationReader ||
                                                        Settings.AppFaceBookSettings.EnabledPagesNotificationReader;
                this.tmrInboxRefresh.Enabled = Settings.AppFaceBookSettings.EnabledInboxReader;
                this.tmrSubscriptionsRefresh.Enabled = Settings.AppFaceBookSettings.EnabledSubscriptionsReader;
                this.tmrFacebookRefresh.Enabled = Settings.AppFaceBookSettings.EnabledReader;
                this.tmrRSSRefresh.Enabled = Settings.AppRSSSetings.EnabledRSSReader;
                // The list and user timers are not tied to any setting and always start once the
                // database has loaded.
                this.tmrOlvRefresh.Enabled = true;
                this.tmrUser.Enabled = true;
                this.tmrAutoSaveDB.Enabled = Settings.DbSettings.AutoSaveDB;

                // Any post change reported by the refresher flushes the dirty posts through
                // FlushDirtyPosts.
                this.Refresher.PostChanged += (sender2, args) => 
                    {
                        FlushDirtyPosts();
                    };

                // Saved splitter widths are applied only when positive, so a zero or unset value
                // keeps the designer layout.
                if (this.Settings.AppGUISettings.MainFormLeftPanelWidth > 0)   spltcMain.SplitterDistance      = this.Settings.AppGUISettings.MainFormLeftPanelWidth;
                if (this.Settings.AppGUISettings.MainFormRightPanelWidth > 0)  spltcRight.SplitterDistance     = this.Settings.AppGUISettings.MainFormRightPanelWidth;

                // Minutes become a seconds countdown. For example, 10 minutes gives 600. A zero
                // interval falls back to 300 seconds, and the setting is rewritten as 5 so later
                // reads agree.
                timeToRefreshSecondsCountdown = this.Settings.AppFaceBookSettings.IntervalMinutes * 60;
                if (timeToRefreshSecondsCountdown == 0)
                {
                    timeToRefreshSecondsCountdown = 300;
                    this.Settings.AppFaceBookSettings.IntervalMinutes = 5;
                }

                // Same conversion and 5-minute fallback for the notifications countdown.
                timeToNotificationsRefreshSecondsCountdown = this.Settings.AppFaceBookSettings.IntervalMinutesNotifications * 60;
                if (timeToNotificationsRefreshSecondsCountdown == 0)
                {
                    timeToNotificationsRefreshSecondsCountdown = 300;
                    this.Settings.AppFaceBookSettings.IntervalMinutesNotifications = 5;
                }

                ShowWelcomePopUp();

                tsbtnLikeMe.Visible = !Settings.AppFaceBookSettings.IsLikeMe;

                // The groups must be built before Nodes[0] is read, because that line assumes the
                // tree has at least one node.
                BuildStakeholderGroups();
                tvStakeHolderGroup.SelectedNode = tvStakeHolderGroup.Nodes[0];

                // The active stakeholder type is set first, because the stakeholder and post sets
                // chosen next depend on it. The display calls below then fill each view.
                this.CurrentStakeholderType = DisplayStakeholdersType.Active;
                SetCurrentStakeholdersAndPosts(true);
                DisplayStakeHoldersPosts(true, true);
                DisplayMonitoredPosts(true, true);
                DisplayNotifications(true, true, null);
                DisplayInbox(true, true, null);
                // LoadFeeds and DisplayFeeds both take -1 here, the same argument for each.
                LoadFeeds(-1);
                DisplayFeeds(true, null, -1);
                SetCustomFiltersToolStrips();
                SetTreeViewCustomFilters();
                SetFacebookPostCountAndFilters();
                SetNotificationsCountAndFilters();

                this.tvFilters.ExpandAll();

                // Re-checks the configured file after loading. The welcome message appears only
                // when that file still does not exist.
                if (!File.Exists(this.Settings.AppFaceBookSettings.FileName))
                    MessageShow.ShowMessage(this, Resources.WelcomeMessage,"Welcome", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LoadReaderPage(this.homePage);
                LoadAds(this.adsPulseSource);
                // With false, as opposed to the toolbar backup button's true. This backup check
                // runs last, after every view is filled and the reader page and ads are requested.
                CheckIfBackupNeeded(false);
            }
        }
    }
}
