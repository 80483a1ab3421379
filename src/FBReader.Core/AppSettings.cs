/*
 * Holds every user option of the program in one object graph and moves it to and from an XML file
 * with DataContractSerializer. LoadSettings picks the per-user or all-users folder and either
 * reads the file there or builds defaults. SaveSettings writes back to the folder of the object's
 * own Location. The nested classes group the options for the Facebook readers, RSS, database
 * backups, the popup window and the main window; the Facebook and RSS groups take their database
 * file paths from the same folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using NotificationWindow;

namespace FBReader.Core
{
    /// <summary>
    /// The program's settings, kept as XML in the per-user or the all-users application data
    /// folder. The database files live beside them.
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// The file name inside the folder GetFolder gives.
        /// </summary>
        public const string SettingsFileName = "settings.xml";

        public enum FileLocations { ForCurrentUser, ForAllUsers }

        /// <summary>
        /// Defaults for a per-user setup. The Facebook and RSS groups point their database files
        /// into the per-user folder, and the column dictionaries start empty.
        /// </summary>
        public AppSettings()
        {
            Location = FileLocations.ForCurrentUser;
            AppGUISettings = new GUISettings();
            AppFaceBookSettings = new FaceBookSettings(Location);
            AppRSSSetings = new RSSSettings(Location);
            DbSettings = new DBSettings();
            IsPostingAllow = true;
        }

        /// <summary>
        /// Chooses the folder SaveSettings writes to; changing it does not move the database paths
        /// already stored in the Facebook and RSS groups.
        /// </summary>
        public FileLocations Location { get; set; }
        public GUISettings AppGUISettings { get; set; }
        public FaceBookSettings AppFaceBookSettings { get; set; }
        public RSSSettings AppRSSSetings { get; set; }
        public DBSettings DbSettings { get; set; }
        public bool UseDiffrentBrowser { get; set; }
        public string DiffrentBrowserPath { get; set; }
        public bool IsPostingAllow { get; set; }
        public bool DontSaveOnExit { get; set; }
        public bool IsPostingMsgShowed { get; set; }
        public bool IsReadInboxMessage { get; set; }
        public bool IsLaterVersionRun { get; set; }
        public int LatestBuildNumber { get; set; }
        public DateTime LatestReleaseDate { get; set; }

        /// <summary>The folder of the settings and the database: FBReader in the user's or all users' application data.</summary>
        public static string GetFolder(FileLocations location)
        {
            var folder = location == FileLocations.ForAllUsers
                             ? Environment.SpecialFolder.CommonApplicationData
                             : Environment.SpecialFolder.ApplicationData;
            // ForAllUsers gives the common application data folder, and any other value gives the
            // current user's; the program's own folder name is joined to either.
            return Path.Combine(Environment.GetFolderPath(folder), "FBReader");
        }

        /// <summary>Reads the settings; a missing file (or reset) gives the defaults.</summary>
        public static AppSettings LoadSettings(bool storePerUser, bool reset)
        {
            FileLocations location = storePerUser ? FileLocations.ForCurrentUser : FileLocations.ForAllUsers;
            string file = Path.Combine(GetFolder(location), SettingsFileName);
            // DataContractSerializer does not run constructors, so values missing from the file
            // keep their type's default rather than the defaults set in the constructors.
            if (!reset && File.Exists(file))
                using (FileStream stream = File.OpenRead(file))
                    return (AppSettings)new DataContractSerializer(typeof(AppSettings)).ReadObject(stream);
            // The constructor built the Facebook and RSS groups for the per-user folder, so they
            // are built again for the chosen location. For all users, the Facebook database
            // becomes facebook.db in the common application data folder.
            var settings = new AppSettings { Location = location };
            settings.AppFaceBookSettings = new FaceBookSettings(location);
            settings.AppRSSSetings = new RSSSettings(location);
            // Only new settings get the default columns; loaded settings keep the columns stored
            // in the file.
            settings.AppGUISettings.SetDefaultColumns();
            return settings;
        }

        public static void SaveSettings(AppSettings settings)
        {
            string folder = GetFolder(settings.Location);
            // A first save may find no folder yet.
            Directory.CreateDirectory(folder);
            // File.Create truncates an existing file, so the whole settings file is rewritten on
            // each save.
            using (FileStream stream = File.Create(Path.Combine(folder, SettingsFileName)))
                new DataContractSerializer(typeof(AppSettings)).WriteObject(stream, settings);
        }

        public class FaceBookSettings
        {
            /// <summary>
            /// Leaves every option at its type's default: no file name, zero intervals and all
            /// readers off.
            /// </summary>
            public FaceBookSettings()
            {
            }

            /// <summary>
            /// Defaults for a new setup. Intervals are in minutes: 15 for the users' posts, 10 for
            /// notifications and the inbox, and 30 for subscriptions. Both notification readers
            /// stay off until enabled.
            /// </summary>
            public FaceBookSettings(FileLocations location)
            {
                FileName = Path.Combine(GetFolder(location), "facebook.db");
                IntervalMinutes = 15;
                IntervalMinutesNotifications = 10;
                IntervalMinutesInbox = 10;
                IntervalMinutesSubscriptions = 30;
                EnabledReader = true;
                EnabledInboxReader = true;
                EnabledSubscriptionsReader = true;
                MaximumUserPostsReadingInRefresh = 50;
                MaximumNewFeedPostsReadingInRefresh = 500;
                GlobalDaysToMonitor = 3;
            }

            public string FileName { get; set; }
            public int IntervalMinutes { get; set; }
            public int IntervalMinutesNotifications { get; set; }
            public int IntervalMinutesInbox { get; set; }
            public int IntervalMinutesSubscriptions { get; set; }
            public bool EnabledReader { get; set; }
            public bool EnabledNotificationReader { get; set; }
            public bool EnabledPagesNotificationReader { get; set; }
            public bool EnabledInboxReader { get; set; }
            public bool EnabledSubscriptionsReader { get; set; }
            public bool NotifyOnErrors { get; set; }
            public bool DontSavePostOnExit { get; set; }
            public bool GoToLinkDirectly { get; set; }
            public bool IsLikeMe { get; set; }
            public int MaximumUserPostsReadingInRefresh { get; set; }
            public int MaximumNewFeedPostsReadingInRefresh { get; set; }
            public bool OverrideSpecificUsersForFavorites { get; set; }
            public int GlobalDaysToMonitor { get; set; }

            /// <summary>The address of the user's notifications feed.</summary>
            public string NotificationsLink { get; set; }

            /// <summary>The address of the notifications feed of the user's pages.</summary>
            public string PagesNotificationsLink { get; set; }
        }

        public class RSSSettings
        {
            /// <summary>
            /// Starts with an empty feed list, so a new object has a list to add addresses to; the
            /// location constructor chains here before setting the file and the 30-minute interval.
            /// </summary>
            public RSSSettings()
            {
                Feeds = new List<string>();
            }

            public RSSSettings(FileLocations location) : this()
            {
                FileName = Path.Combine(GetFolder(location), "rss.db");
                IntervalMinutes = 30;
                EnabledRSSReader = true;
            }

            public int IntervalMinutes { get; set; }
            public string FileName { get; set; }
            public bool EnabledRSSReader { get; set; }

            /// <summary>The addresses of the RSS feeds to read.</summary>
            public List<string> Feeds { get; set; }
        }

        public class DBSettings
        {
            /// <summary>
            /// Automatic saving starts on, every 30 minutes. The backup thresholds get values of 30
            /// days, 100 megabytes and 50000 posts, while their switches BackupDays, BackupFileSize
            /// and BackupPostCount start false.
            /// </summary>
            public DBSettings()
            {
                AutoSaveDB = true;
                AutoSaveDBMinutes = 30;
                BackupDaysValue = 30;
                BackupFileSizeValue = 100;
                BackupPostCountValue = 50000;
            }

            public bool AutoSaveDB { get; set; }
            public int AutoSaveDBMinutes { get; set; }
            public bool IssilenceSave { get; set; }
            public bool BackupDays { get; set; }
            public int BackupDaysValue { get; set; }
            public bool BackupFileSize { get; set; }

            /// <summary>In megabytes.</summary>
            public int BackupFileSizeValue { get; set; }

            public bool BackupPostCount { get; set; }
            public int BackupPostCountValue { get; set; }
            public bool DeletePostsAfterBackup { get; set; }
            public bool dontAddPostsBeforeBackupTime { get; set; }
            /// <summary>
            /// DateTime.MinValue until something sets it.
            /// </summary>
            public DateTime LastBackup { get; set; }
        }

        public class NotificationWindowsSettings
        {
            /// <summary>
            /// Popup defaults: the bottom-right corner, a blue title and black text on a light
            /// steel blue body, scrolling in and out. DisplayScreenIndex and GradientPower stay 0,
            /// and OpenSummaryFormOnClick stays false.
            /// </summary>
            public NotificationWindowsSettings()
            {
                TitleText = "FB Reader";
                PopupPosition = Position.BottomRight;
                Delay = 5000;
                TitleColor = Color.Blue;
                ContentColor = Color.Black;
                BodyColor = Color.LightSteelBlue;
                AnimationInterval = 10;
                AnimationDuration = 1000;
                ScrollInOut = true;
            }

            public string TitleText { get; set; }
            public Position PopupPosition { get; set; }
            public int DisplayScreenIndex { get; set; }
            public int Delay { get; set; }
            public Color TitleColor { get; set; }
            public Color ContentColor { get; set; }
            public Color BodyColor { get; set; }
            public int AnimationInterval { get; set; }
            public int AnimationDuration { get; set; }
            public bool ScrollInOut { get; set; }
            public int GradientPower { get; set; }
            public bool OpenSummaryFormOnClick { get; set; }
        }

        public class GUISettings
        {
            /// <summary>
            /// Visibility and width of one list column, stored in the dictionaries below under the
            /// name of the property the column shows.
            /// </summary>
            public class ColumnData
            {
                public bool Visible { get; set; }
                public int Size { get; set; }
            }

            /// <summary>
            /// Full-screen mode is bound to Control and F11, but its use flags start false; refresh
            /// is on F5 and enabled. Unread posts are marked bold; a light yellow background is
            /// set, but MarkUnreadPostWithBackgroundColor starts false.
            /// </summary>
            public GUISettings()
            {
                LoadPostInIntrenalBrowser = true;
                MarkUnreadPostsWithBold = true;
                UnreadPostBackgroundColor = Color.LightYellow;
                ShortcutFullScreenModeKey1 = Keys.Control;
                ShortcutFullScreenModeKey2 = Keys.F11;
                ShortcutRefreshPosts = Keys.F5;
                UseShortcutRefreshPosts = true;
                NotificationPopUpSettings = new NotificationWindowsSettings();
                ShowNotificationWindowToast = true;
                HideStandardToast = true;
                ShowTaskbarIcon = true;
                // The column dictionaries start empty; LoadSettings has SetDefaultColumns fill
                // them for new settings.
                PostColumnsVisibleStatus = new Dictionary<string, ColumnData>();
                InboxColumnsVisibleStatus = new Dictionary<string, ColumnData>();
                MonitorColumnsVisibleStatus = new Dictionary<string, ColumnData>();
                NotificationsColumnsVisibleStatus = new Dictionary<string, ColumnData>();
                RSSColumnsVisibleStatus = new Dictionary<string, ColumnData>();
            }

            public bool LoadPostInIntrenalBrowser { get; set; }
            public bool ManualColumnsSize { get; set; }
            public bool MarkUnreadPostWithBackgroundColor { get; set; }
            public bool MarkUnreadPostsWithBold { get; set; }
            public Color UnreadPostBackgroundColor { get; set; }
            public bool RemovePostFromListAfterRead { get; set; }
            public Keys ShortcutFullScreenModeKey1 { get; set; }
            public Keys ShortcutFullScreenModeKey2 { get; set; }
            public bool UseShortcutsFullScreenMode { get; set; }
            public bool UseShortcutsFullScreenModeKey1 { get; set; }
            public bool UseShortcutsFullScreenModeKey2 { get; set; }
            public bool UseShortcutRefreshPosts { get; set; }
            public Keys ShortcutRefreshPosts { get; set; }
            public int MainFormLeftPanelWidth { get; set; }
            public int MainFormRightPanelWidth { get; set; }
            public NotificationWindowsSettings NotificationPopUpSettings { get; set; }
            public bool ShowNotificationWindowToast { get; set; }
            public bool HideStandardToast { get; set; }
            public bool HideAds { get; set; }
            public bool ShowTaskbarIcon { get; set; }
            public bool HideLeftLists { get; set; }
            public bool MarkPostAsReadOnRead { get; set; }
            public bool ShowLargeUserImage { get; set; }
            public bool AutoFullModeView { get; set; }
            public string LastSourceLang { get; set; }
            public string LastDestinationLang { get; set; }
            public Dictionary<string, ColumnData> PostColumnsVisibleStatus { get; set; }
            public Dictionary<string, ColumnData> InboxColumnsVisibleStatus { get; set; }
            public Dictionary<string, ColumnData> MonitorColumnsVisibleStatus { get; set; }
            public Dictionary<string, ColumnData> NotificationsColumnsVisibleStatus { get; set; }
            public Dictionary<string, ColumnData> RSSColumnsVisibleStatus { get; set; }

            /// <summary>Every list column visible, keyed by the property it shows.</summary>
            public void SetDefaultColumns()
            {
                // The posts list and the monitor list share these keys; the RSS keys serve both
                // the notifications list and the RSS list.
                var post = new[] { "Belongsto", "FromStakeHolder.Name", "Title", "Read", "CreatedOrUpdatedDate", "CreatedOrUpdatedDateLocalized", "AddedDate", "FollowUp" };
                var rss = new[] { "Title", "FeedName", "Date", "Read", "AddedDate", "FollowUp" };
                PostColumnsVisibleStatus = Columns(post);
                // Columns builds a new dictionary on each call, so adding the monitor-only column
                // below leaves the posts list's columns unchanged.
                MonitorColumnsVisibleStatus = Columns(post);
                // The monitor list alone shows UnreadCommentsCount, at a width of 100.
                MonitorColumnsVisibleStatus["UnreadCommentsCount"] = new ColumnData { Visible = true, Size = 100 };
                InboxColumnsVisibleStatus = Columns(new[] { "From", "CustomParticipants", "Message", "Update", "TotalUnread" });
                NotificationsColumnsVisibleStatus = Columns(rss);
                RSSColumnsVisibleStatus = Columns(rss);
            }

            private static Dictionary<string, ColumnData> Columns(IEnumerable<string> keys)
            {
                var columns = new Dictionary<string, ColumnData>();
                foreach (string key in keys)
                    columns[key] = new ColumnData { Visible = true, Size = key == "Title" || key == "Message" ? 300 : 120 };
                return columns;
            }
        }
    }
}
