/*
 * Edits the program's AppSettings through a form. The constructor copies each setting into its
 * control, and Apply, which the OK button's Click runs, copies every control back and then calls
 * AppSettings.SaveSettings once. The two directions pair up field by field, so a setting added to
 * one side must also be added to the other. On the way back, texts are trimmed, blank feed lines
 * are dropped, and the pop-up delay is turned from the seconds the form shows into the
 * milliseconds the settings keep.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FBReader.Core;
using NotificationWindow;

namespace FBReader.GUI
{
    /// <summary>
    /// The application settings: refresh intervals and readers, the notification links, the RSS
    /// feeds, list and pop-up options, the browser and posting. OK writes them into the settings
    /// and saves them; Cancel leaves the settings as they were.
    /// </summary>
    public partial class SettingsDialog : Form
    {
        /// <summary>
        /// The settings object that the constructor reads and Apply writes. It comes from the
        /// caller, and Apply saves it as a whole.
        /// </summary>
        private readonly AppSettings settings;

        public SettingsDialog(AppSettings settings)
        {
            this.settings = settings;
            InitializeComponent();
            // Only the two corners are offered, not Custom. The list must be filled before the
            // saved position is selected further down, or there is nothing to select.
            cbPopupPosition.DataSource = new[] { Position.BottomRight, Position.TopLeft };
            AppSettings.FaceBookSettings fb = settings.AppFaceBookSettings;
            AppSettings.GUISettings gui = settings.AppGUISettings;
            nudNewsFeed.Value = fb.IntervalMinutes;
            nudNotifications.Value = fb.IntervalMinutesNotifications;
            nudInbox.Value = fb.IntervalMinutesInbox;
            nudSubscriptions.Value = fb.IntervalMinutesSubscriptions;
            nudRSS.Value = settings.AppRSSSetings.IntervalMinutes;
            chkbNewsFeed.Checked = fb.EnabledReader;
            chkbNotifications.Checked = fb.EnabledNotificationReader;
            chkbPagesNotifications.Checked = fb.EnabledPagesNotificationReader;
            chkbInbox.Checked = fb.EnabledInboxReader;
            chkbSubscriptions.Checked = fb.EnabledSubscriptionsReader;
            chkbRSS.Checked = settings.AppRSSSetings.EnabledRSSReader;
            chkbNotifyOnErrors.Checked = fb.NotifyOnErrors;
            txtbNotificationsLink.Text = fb.NotificationsLink;
            txtbPagesNotificationsLink.Text = fb.PagesNotificationsLink;
            txtbFeeds.Lines = settings.AppRSSSetings.Feeds.ToArray();
            chkbBold.Checked = gui.MarkUnreadPostsWithBold;
            chkbBackColor.Checked = gui.MarkUnreadPostWithBackgroundColor;
            chkbRemoveRead.Checked = gui.RemovePostFromListAfterRead;
            chkbTaskbar.Checked = gui.ShowTaskbarIcon;
            chkbHideLeftLists.Checked = gui.HideLeftLists;
            chkbShowToast.Checked = gui.ShowNotificationWindowToast;
            // The settings keep milliseconds and the control shows whole seconds, so the integer
            // division drops the rest: 3500 ms shows as 3, and Apply then saves 3000. The result
            // is clamped to the control's Minimum and Maximum because NumericUpDown.Value throws
            // ArgumentOutOfRangeException outside them.
            nudPopupDelay.Value = Math.Max(nudPopupDelay.Minimum, Math.Min(nudPopupDelay.Maximum, gui.NotificationPopUpSettings.Delay / 1000));
            cbPopupPosition.SelectedItem = gui.NotificationPopUpSettings.PopupPosition;
            chkbOpenSummary.Checked = gui.NotificationPopUpSettings.OpenSummaryFormOnClick;
            chkbOtherBrowser.Checked = settings.UseDiffrentBrowser;
            txtbBrowserPath.Text = settings.DiffrentBrowserPath;
            chkbPostingAllowed.Checked = settings.IsPostingAllow;
            // Apply runs on the OK button's Click; nothing else in this form writes the settings.
            btnOk.Click += (s, e) => Apply();
        }

        /// <summary>Writes the dialog's values into the settings and saves them.</summary>
        public void Apply()
        {
            AppSettings.FaceBookSettings fb = settings.AppFaceBookSettings;
            AppSettings.GUISettings gui = settings.AppGUISettings;
            fb.IntervalMinutes = (int)nudNewsFeed.Value;
            fb.IntervalMinutesNotifications = (int)nudNotifications.Value;
            fb.IntervalMinutesInbox = (int)nudInbox.Value;
            fb.IntervalMinutesSubscriptions = (int)nudSubscriptions.Value;
            settings.AppRSSSetings.IntervalMinutes = (int)nudRSS.Value;
            fb.EnabledReader = chkbNewsFeed.Checked;
            fb.EnabledNotificationReader = chkbNotifications.Checked;
            fb.EnabledPagesNotificationReader = chkbPagesNotifications.Checked;
            fb.EnabledInboxReader = chkbInbox.Checked;
            fb.EnabledSubscriptionsReader = chkbSubscriptions.Checked;
            settings.AppRSSSetings.EnabledRSSReader = chkbRSS.Checked;
            fb.NotifyOnErrors = chkbNotifyOnErrors.Checked;
            // Links and the browser path are stored trimmed, so spaces typed at either end are not
            // saved.
            fb.NotificationsLink = txtbNotificationsLink.Text.Trim();
            fb.PagesNotificationsLink = txtbPagesNotificationsLink.Text.Trim();
            // There is one feed per line. Each line is trimmed and empty ones are dropped, so the
            // lines "  a ", "" and "b" give the list a, b. Duplicates stay.
            settings.AppRSSSetings.Feeds = txtbFeeds.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            gui.MarkUnreadPostsWithBold = chkbBold.Checked;
            gui.MarkUnreadPostWithBackgroundColor = chkbBackColor.Checked;
            gui.RemovePostFromListAfterRead = chkbRemoveRead.Checked;
            gui.ShowTaskbarIcon = chkbTaskbar.Checked;
            gui.HideLeftLists = chkbHideLeftLists.Checked;
            gui.ShowNotificationWindowToast = chkbShowToast.Checked;
            // Converts back from seconds to the milliseconds the settings keep, so 5 becomes 5000.
            gui.NotificationPopUpSettings.Delay = (int)nudPopupDelay.Value * 1000;
            gui.NotificationPopUpSettings.PopupPosition = (Position)cbPopupPosition.SelectedItem;
            gui.NotificationPopUpSettings.OpenSummaryFormOnClick = chkbOpenSummary.Checked;
            settings.UseDiffrentBrowser = chkbOtherBrowser.Checked;
            settings.DiffrentBrowserPath = txtbBrowserPath.Text.Trim();
            settings.IsPostingAllow = chkbPostingAllowed.Checked;
            // Saved once, after every field has been written, so the saved settings hold all of
            // the dialog's values together.
            AppSettings.SaveSettings(settings);
        }
    }
}
