/*
 * Loads the stored application settings when the main form starts and applies them to its
 * controls, timers, list columns and notification popup. LoadSettings loads the settings object
 * and publishes it through CoreShared.ApplicationSettings. It then fills zero or null values with
 * defaults and, only after that, reads them into the UI, since later steps dereference the
 * sub-objects that the defaults create. Column layouts are kept in dictionaries keyed by the post
 * interfaces' property names: SetColumnParameters copies visibility and width from a dictionary
 * onto a list column, and GetColumnParameters copies them back. The two Update methods set the
 * toolbar toggle icons and texts to match their settings flags.
 */
namespace FBReader.GUI
{
    using Aggregator.Core;
    using Aggregator.Util;
    using BrightIdeasSoftware;
    using Facebook;
    using FBReader.Core;
    using FBReader.GUI.Properties;
    using FBReader.Util;
    using NotificationWindow;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq.Expressions;
    using System.Reflection.Emit;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms.VisualStyles;

    public partial class MainForm : Form
    {

        private void LoadSettings()
        {
        
            // The tray icon is set before anything else, so it is in place even if a later step
            // throws.
            notifyIconStatus.Icon = Resources.logo4;
            // The StorePerUser value comes from the application's own Properties settings, not
            // from the loaded AppSettings, because it has to be known before those can be loaded.
            bool storePerUser = FBReader.GUI.Properties.Settings.Default.StorePerUser;
            Settings = AppSettings.LoadSettings(storePerUser,false);
            CoreShared.ApplicationSettings = Settings;
            // Hiding ads shrinks the second browser panel to one pixel high and moves the splitter
            // to the bottom. With a height of 400, the splitter distance becomes 399. The button
            // then offers "Show" to reverse this.
            if (Settings.AppGUISettings.HideAds)
            {
                spltWebBrowsers.Panel2.Size = new Size(panel2Size.Width, 1);
                btnHideAds.Text = "Show";
                spltWebBrowsers.SplitterDistance = spltWebBrowsers.Height - 1;
            }
            // A stored zero is treated as unset and replaced, here with 50 and on the next line
            // with 500. Any other value, including a negative one, is kept.
            if (Settings.AppFaceBookSettings.MaximumUserPostsReadingInRefresh == 0) Settings.AppFaceBookSettings.MaximumUserPostsReadingInRefresh = 50;
            if (Settings.AppFaceBookSettings.MaximumNewFeedPostsReadingInRefresh == 0) Settings.AppFaceBookSettings.MaximumNewFeedPostsReadingInRefresh = 500;
            // Creating these missing sub-objects must come before the timer and countdown steps
            // below, which read AppRSSSetings and DbSettings without checking for null.
            if (Settings.DbSettings == null) Settings.DbSettings = new AppSettings.DBSettings();

            if (Settings.AppRSSSetings == null) Settings.AppRSSSetings = new AppSettings.RSSSettings(AppSettings.FileLocations.ForAllUsers);

            // A missing popup block means the settings predate it. A default block is created and
            // both toast flags are turned on. The block must exist before the PopupNotifier is
            // built further down.
            if (Settings.AppGUISettings.NotificationPopUpSettings == null)
            {
                Settings.AppGUISettings.NotificationPopUpSettings = new AppSettings.NotificationWindowsSettings();
                Settings.AppGUISettings.ShowNotificationWindowToast = true;
                Settings.AppGUISettings.HideStandardToast = true;
            }

            //Set Default visibility and size if not fill
            string belongsToKey = Reflection.GetPropertyName<IPost, FacebookStakeholder>(x => x.Belongsto);
            // If the Belongsto key is missing from the post columns, or either the inbox or the
            // monitor dictionary is null, SetDefaultColumns replaces the column settings before
            // any SetColumnParameters call reads them.
            if (!Settings.AppGUISettings.PostColumnsVisibleStatus.ContainsKey(belongsToKey)
                || Settings.AppGUISettings.InboxColumnsVisibleStatus == null
                || Settings.AppGUISettings.MonitorColumnsVisibleStatus == null)
            {
                Settings.AppGUISettings.SetDefaultColumns();
            }

            // The chained assignment gives all five "remove after read" checkboxes the same single
            // RemovePostFromListAfterRead value.
            chkbRemoveReadNewsFeed.Checked = chkbRemoveReadNotifications.Checked = chkbRemoveReadRSS.Checked = chkbRemoveReadSubscription.Checked = chkbRemoveReadInbox.Checked = Settings.AppGUISettings.RemovePostFromListAfterRead; 

            // The menu check and the dontsaveDB field both mirror DontSaveOnExit, so they start
            // out in agreement.
            tsmiDontSaveDB.Checked = this.Settings.DontSaveOnExit;
            this.dontsaveDB = this.Settings.DontSaveOnExit;

            tsmidontSavePostsToDB.Checked = Settings.AppFaceBookSettings.DontSavePostOnExit;

            chkbWhenToMarkAsReadNewsFeed.Checked = Settings.AppGUISettings.MarkPostAsReadOnRead;

            ShowInTaskbar = Settings.AppGUISettings.ShowTaskbarIcon;

            // If the application's BuildNumber setting is 0, the build number and release date are
            // copied from the application properties. Otherwise the release date is set to now and
            // the build number to 0.
            if (FBReader.GUI.Properties.Settings.Default.BuildNumber == 0)
            {
                Settings.LatestBuildNumber = FBReader.GUI.Properties.Settings.Default.VersionNumber;
                Settings.LatestReleaseDate = FBReader.GUI.Properties.Settings.Default.ReleaseDate;
            }
            else
            {
                Settings.LatestReleaseDate = DateTime.Now;
                Settings.LatestBuildNumber = 0;
            }

            // The notification timer runs if either the user notification reader or the pages
            // notification reader is enabled.
            tmrNotificationRefresh.Enabled = Settings.AppFaceBookSettings.EnabledNotificationReader || Settings.AppFaceBookSettings.EnabledPagesNotificationReader;
            tmrInboxRefresh.Enabled = Settings.AppFaceBookSettings.EnabledInboxReader;
            tmrSubscriptionsRefresh.Enabled = Settings.AppFaceBookSettings.EnabledSubscriptionsReader;
            tmrFacebookRefresh.Enabled = Settings.AppFaceBookSettings.EnabledReader;
            tmrRSSRefresh.Enabled = Settings.AppRSSSetings.EnabledRSSReader;

            // Each countdown is held in seconds. For example, IntervalMinutes of 15 gives 900.
            timeToRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutes * 60;
            timeToNotificationsRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutesNotifications * 60;
            timeToInboxRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutesInbox * 60;
            timeToSubscriptionsRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutesSubscriptions * 60;
            timeToRSSRefreshSecondsCountdown = Settings.AppRSSSetings.IntervalMinutes * 60;
            timeToAutoSaveDBSecondsCountdown = Settings.DbSettings.AutoSaveDBMinutes * 60;

            // The left lists are collapsed only when the main reader is disabled and HideLeftLists
            // is set. While the reader is enabled, they stay visible.
            spltcMain.Panel1Collapsed = !Settings.AppFaceBookSettings.EnabledReader && Settings.AppGUISettings.HideLeftLists;
            UpdateOpenLinkButton();
            UpdateGoToLinkButton();

            #region MailPosts
            // Layout is suspended while the column settings are applied. RebuildColumns then makes
            // the ObjectListView apply the new IsVisible values before layout resumes.
            olvMailPosts.SuspendLayout();
            olvMailPosts.SelectedItem = null;
            // These strings are the dictionary keys under which each column's settings are stored.
            // The header text passed as columnName only has to match the designer's column.
            string MailPosts_From = Reflection.GetPropertyName<IMailPost, FacebookStakeholder>(x => x.From);
            string MailPosts_CustomParticipants = Reflection.GetPropertyName<IMailPost, string>(x => x.CustomParticipants);
            string MailPosts_Message = Reflection.GetPropertyName<IMailPost, string>(x => x.Message);
            string MailPosts_Update = Reflection.GetPropertyName<IMailPost, DateTime>(x => x.Update);
            string MailPosts_UnreadPosts = Reflection.GetPropertyName<IMailPost, int>(x => x.TotalUnread);

            SetColumnParameters(olvMailPosts, "From", MailPosts_From, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            SetColumnParameters(olvMailPosts, "Participants", MailPosts_CustomParticipants, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            SetColumnParameters(olvMailPosts, "Message", MailPosts_Message, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            SetColumnParameters(olvMailPosts, "Last Update", MailPosts_Update, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            SetColumnParameters(olvMailPosts, "Unread Posts", MailPosts_UnreadPosts, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            olvMailPosts.RebuildColumns();
            olvMailPosts.ResumeLayout();

            #endregion
            #region olvRSSNotifications
            // The same IRSSPost keys serve both RSS lists below, but each list reads its own
            // dictionary, so their layouts can differ.
            olvRSSNotifications.SuspendLayout();
            olvRSSNotifications.SelectedItem = null;
            string RSSitems_Title = Reflection.GetPropertyName<IRSSPost, string>(x => x.Title);
            string RSSitems_FeedName = Reflection.GetPropertyName<IRSSPost, string>(x => x.FeedName);
            string RSSitems_Date = Reflection.GetPropertyName<IRSSPost, DateTime?>(x => x.Date);
            string RSSitems_Read = Reflection.GetPropertyName<IRSSPost, bool>(x => x.Read);
            string RSSitems_AddedDate = Reflection.GetPropertyName<IRSSPost, DateTime>(x => x.AddedDate);
            string RSSitems_FollowUp = Reflection.GetPropertyName<IRSSPost, bool>(x => x.FollowUp);
           
            SetColumnParameters(olvRSSNotifications, "Title", RSSitems_Title, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            SetColumnParameters(olvRSSNotifications, "Feed Name", RSSitems_FeedName, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            SetColumnParameters(olvRSSNotifications, "Published Date", RSSitems_Date, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            SetColumnParameters(olvRSSNotifications, "Read", RSSitems_Read, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            SetColumnParameters(olvRSSNotifications, "Added Date", RSSitems_AddedDate, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            SetColumnParameters(olvRSSNotifications, "Later Read?", RSSitems_FollowUp, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            olvRSSNotifications.RebuildColumns();
            olvRSSNotifications.ResumeLayout();
            #endregion
            #region olvRSSFeeds
            olvRSSFeeds.SuspendLayout();
            olvRSSFeeds.SelectedItem = null;

            SetColumnParameters(olvRSSFeeds, "Title", RSSitems_Title, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            SetColumnParameters(olvRSSFeeds, "Feed Name", RSSitems_FeedName, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            SetColumnParameters(olvRSSFeeds, "Published Date", RSSitems_Date, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            SetColumnParameters(olvRSSFeeds, "Read", RSSitems_Read, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            SetColumnParameters(olvRSSFeeds, "Added Date", RSSitems_AddedDate, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            SetColumnParameters(olvRSSFeeds, "Later Read?", RSSitems_FollowUp, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            olvRSSFeeds.RebuildColumns();
            olvRSSFeeds.ResumeLayout();
            #endregion
            #region olvPostsNewsFeed
            olvPostsNewsFeed.SuspendLayout();
            olvPostsNewsFeed.SelectedItem = null;

            // The post keys are also reused by the subscriptions list, which adds one extra Unread
            // Comments column read from the monitor dictionary.
            string Post_Belongsto = Reflection.GetPropertyName<IPost, FacebookStakeholder>(x => x.Belongsto);
            string Post_FromStakeHolderName = Reflection.GetPropertyName<IPost, string>(x => x.FromStakeHolder.Name);
            string Post_Title = Reflection.GetPropertyName<IPost, string>(x => x.Title);
            string Post_Read = Reflection.GetPropertyName<IPost, bool>(x => x.Read);
            string Post_CreatedOrUpdatedDate = Reflection.GetPropertyName<IPost, string>(x => x.CreatedOrUpdatedDate);
            string Post_CreatedOrUpdatedDateLocalized = Reflection.GetPropertyName<IPost, DateTime>(x => x.CreatedOrUpdatedDateLocalized);
            string Post_AddedDate = Reflection.GetPropertyName<IPost, DateTime>(x => x.AddedDate);
            string Post_FollowUp = Reflection.GetPropertyName<IPost, bool>(x => x.FollowUp);

            SetColumnParameters(olvPostsNewsFeed, "Belongs To", Post_Belongsto, Settings.AppGUISettings.PostColumnsVisibleStatus);
            SetColumnParameters(olvPostsNewsFeed, "From", Post_FromStakeHolderName, Settings.AppGUISettings.PostColumnsVisibleStatus);
            SetColumnParameters(olvPostsNewsFeed, "Post", Post_Title, Settings.AppGUISettings.PostColumnsVisibleStatus);
            SetColumnParameters(olvPostsNewsFeed, "Read?", Post_Read, Settings.AppGUISettings.PostColumnsVisibleStatus);
            SetColumnParameters(olvPostsNewsFeed, "Date", Post_CreatedOrUpdatedDate, Settings.AppGUISettings.PostColumnsVisibleStatus);
            SetColumnParameters(olvPostsNewsFeed, "Localized Date", Post_CreatedOrUpdatedDateLocalized, Settings.AppGUISettings.PostColumnsVisibleStatus);
            SetColumnParameters(olvPostsNewsFeed, "Added Date", Post_AddedDate, Settings.AppGUISettings.PostColumnsVisibleStatus);
            SetColumnParameters(olvPostsNewsFeed, "Later Read?", Post_FollowUp, Settings.AppGUISettings.PostColumnsVisibleStatus);
            olvPostsNewsFeed.RebuildColumns();
            olvPostsNewsFeed.ResumeLayout();
            #endregion
            #region olvSubscriptions
            olvSubscriptions.SuspendLayout();
            olvSubscriptions.SelectedItem = null;

            string Post_UnreadComments = Reflection.GetPropertyName<IPost, int>(x => x.UnreadCommentsCount);

            SetColumnParameters(olvSubscriptions, "Belongs To", Post_Belongsto, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "From", Post_FromStakeHolderName, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "Post", Post_Title, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "Read?", Post_Read, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "Date", Post_CreatedOrUpdatedDate, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "Localized Date", Post_CreatedOrUpdatedDateLocalized, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "Added Date", Post_AddedDate, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "Later Read?", Post_FollowUp, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            SetColumnParameters(olvSubscriptions, "Unread Comments", Post_UnreadComments, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            olvSubscriptions.RebuildColumns();
            olvSubscriptions.ResumeLayout();
            #endregion

            // A new notifier is built from the popup settings, replacing whatever popupNotifier1
            // held before. Fonts, paddings and buttons are fixed here rather than read from
            // settings, and its options menu is the form's notification context menu.
            popupNotifier1 = new PopupNotifier
            {
                Delay = Settings.AppGUISettings.NotificationPopUpSettings.Delay,
                TitleText = Settings.AppGUISettings.NotificationPopUpSettings.TitleText,
                TitleColor = Settings.AppGUISettings.NotificationPopUpSettings.TitleColor,
                ContentColor = Settings.AppGUISettings.NotificationPopUpSettings.ContentColor,
                BodyColor = Settings.AppGUISettings.NotificationPopUpSettings.BodyColor,
                AnimationInterval = Settings.AppGUISettings.NotificationPopUpSettings.AnimationInterval,
                AnimationDuration = Settings.AppGUISettings.NotificationPopUpSettings.AnimationDuration,
                Scroll = Settings.AppGUISettings.NotificationPopUpSettings.ScrollInOut,
                GradientPower = Settings.AppGUISettings.NotificationPopUpSettings.GradientPower,
                TitlePadding = new Padding(0),
                ContentPadding = new Padding(2), ImagePadding = new Padding(0),
                ShowCloseButton = true,
                ShowOptionsButton = true,
                ShowGrip = false,
                ContentFont = new Font("Times New Roman", 10.8F),
                TitleFont = new Font("Times New Roman", 16.2F),
                OptionsMenu = this.cntmNotifications
            };


            // Only TopLeft maps to top-left. Every other PopupPosition value maps to bottom-right,
            // so a position added later to the settings enum still lands on the second anchor.
            Position anchor = Settings.AppGUISettings.NotificationPopUpSettings.PopupPosition == Position.TopLeft ? Position.TopLeft : Position.BottomRight;
            // The screen index from settings is passed straight to SetScreen.
            popupNotifier1.SetPosition(anchor);
            popupNotifier1.SetScreen(Settings.AppGUISettings.NotificationPopUpSettings.DisplayScreenIndex);
            // The handler reads OpenSummaryFormOnClick each time a click happens, so a change to
            // that setting after loading takes effect without rebuilding the notifier.
            popupNotifier1.Click += (s, e2) =>
            {
                if (Settings.AppGUISettings.NotificationPopUpSettings.OpenSummaryFormOnClick)
                {
                    OpenNewItemsSummaryForm();
                }
                else
                {
                    // Activate is used only when the form is already visible. A hidden form is
                    // made visible instead.
                    if (this.Visible) this.Activate();
                    else this.Visible = true;
                }
            };

            // The first right-hand panel is always expanded at the end of loading, whatever state
            // it had before.
            spltcRight.Panel1Collapsed = false;
        }

        private void UpdateOpenLinkButton()
        {
            // The icon and the text come from the same LoadPostInIntrenalBrowser flag, so calling
            // this again after the flag changes keeps the two in step.
            tsbtnLoadInBrowser.Image= (Settings.AppGUISettings.LoadPostInIntrenalBrowser ?FBReader.GUI.Properties.Resources.loadinisideGreen : FBReader.GUI.Properties.Resources.loadinisideRed);
            tsbtnLoadInBrowser.Text = Settings.AppGUISettings.LoadPostInIntrenalBrowser ? "You are are now viewing links in this browser" : "clicking on links will open them in external browser";
        }
        private void UpdateGoToLinkButton()
        {
            // This follows the same pattern as UpdateOpenLinkButton, driven by GoToLinkDirectly.
            tsbtnGoToLink.Image = (Settings.AppFaceBookSettings.GoToLinkDirectly ? FBReader.GUI.Properties.Resources._goto : FBReader.GUI.Properties.Resources.gotoOff);
            tsbtnGoToLink.Text = Settings.AppFaceBookSettings.GoToLinkDirectly ? "Go to posts' link when selecting is enabled" : "Go to posts' link when selecting is disabled";

        }

        /// <summary>
        /// Applies one stored column setting to a list column. If the column isn't found by its
        /// header text, or the dictionary has no entry for the key, the designer's visibility and
        /// width are left alone. For example, an entry {Visible false, Size 120} hides the column
        /// and sets its width to 120. The change is only shown after the caller runs
        /// RebuildColumns.
        /// </summary>
        private void SetColumnParameters(ObjectListView objectListView, string columnName, string parameterName, Dictionary<string, AppSettings.GUISettings.ColumnData> columnData)
        {
            try
            {
                if ((objectListView.GetColumn(columnName) != null) && columnData.ContainsKey(parameterName))
                {
                    objectListView.GetColumn(columnName).IsVisible = columnData[parameterName].Visible;
                    objectListView.GetColumn(columnName).Width = columnData[parameterName].Size;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in a message and not rethrown, so one failing column
                // doesn't stop the rest of LoadSettings.
                MessageShow.ShowException(this, ex, false);
            }
        }
        /// <summary>
        /// This is the reverse of SetColumnParameters: it stores a column's current visibility and
        /// width back into the dictionary. The entry for parameterName must already exist, because
        /// the dictionary indexer throws KeyNotFoundException for a missing key.
        /// </summary>
        private void GetColumnParameters(ObjectListView objectListView, string columnName, string parameterName, Dictionary<string, AppSettings.GUISettings.ColumnData> columnData)
        {
            OLVColumn col = objectListView.GetColumn(columnName);
            // A column that isn't found is recorded as not visible.
            columnData[parameterName].Visible = (col != null ) && col.IsVisible;
            // The width is saved only for a visible column, so a hidden column keeps its last
            // saved size. For example, a column shown at 80 is saved as 80, while a hidden one
            // keeps its earlier value.
            if ((col != null) && col.IsVisible) columnData[parameterName].Size = col.Width;
        }
    }
}
