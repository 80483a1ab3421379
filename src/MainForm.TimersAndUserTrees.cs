/*
 * Drives the main form's periodic refreshes, the database auto-save and the stakeholder tree
 * navigation. Each refresh timer tick counts a per-source seconds countdown down by one. At zero
 * it reloads the countdown from the configured interval in minutes and starts that source's
 * refresh. The refresh ticks do nothing while SuspendUpdates is set, and the auto-save tick sets
 * it around SavePostsToDisk. Tree selections are turned into a stakeholder filter or a single
 * stakeholder, and the displayed posts are rebuilt from that.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Facebook;
using FBReader.Core;
using FBReader.GUI.Properties;
using FBReader.Util;
using Aggregator.Util;
using System.ServiceModel;
using Microsoft.Win32;
using NotificationWindow;
using IRSSPost = Aggregator.Core.IRSSPost;
using Timer = System.Windows.Forms.Timer;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

namespace FBReader.GUI
{
	public partial class MainForm : Form
	{
		#region ButtonRefreshNotifications
		/// <summary>
		/// A manual refresh starts only when none is running and each enabled notification reader
		/// has its links loaded. Otherwise the user gets a message explaining which condition
		/// failed.
		/// </summary>
		private void btnRefreshNotifications_Click(object sender, EventArgs e)
		{
			if (BusyRefreshingFromWebNotifications)
				MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else if ((Settings.AppFaceBookSettings.EnabledNotificationReader) && FaceBookContainer.Notifications == null)
			{
				MessageShow.ShowMessage(this, "You need to set your Notifications links  first via the application settings menu.", "Unable to continue",MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else if ((Settings.AppFaceBookSettings.EnabledPagesNotificationReader) && FaceBookContainer.PagesNotifications == null)
			{
				MessageShow.ShowMessage(this, "You need to set your Pages Notifications links (or disable pages notifications) first via the application settings menu.", "Unable to continue", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
				DoNotificationsRefresh();
		}
		#endregion
		#region RSS Button
		private void btnMarkAllPostsAsReadRSS_Click(object sender, EventArgs e)
		{
			// Only the Notifications and RSS Feeds tabs own a list view here; on any other
			// selected tab the method throws instead of continuing with no list.
			ObjectListView olv = null;
			if (tcStakeHolders.SelectedTab == tpNotifications) olv = olvRSSNotifications;
			if (tcStakeHolders.SelectedTab == tpRSSFeeds) olv = olvRSSFeeds;
			if (olv==null)throw new InvalidDataException("Unknown Tab");

			// The foreach casts every object to IRSSPost, so the list is expected to hold only
			// posts.
			foreach (IRSSPost item in olv.Objects)
			{
				item.Read = true;
			}

			// If Objects is not an IEnumerable<IRSSPost>, the list is neither cleared nor redrawn,
			// but the counts below are still updated.
			IEnumerable<IRSSPost> rssViewed = olv.Objects as IEnumerable<IRSSPost>;
			if (rssViewed != null)
			{
				if (Settings.AppGUISettings.RemovePostFromListAfterRead)
					olv.ClearObjects();
				else
					olv.RefreshObjects(rssViewed.ToList());
			}
			// The notifications counters are used only when the notifications list was cleared and
			// notifications are loaded. In every other case, including the Notifications tab with
			// no notifications loaded, the RSS feed count is recomputed.
			if (olv == olvRSSNotifications && FaceBookContainer.Notifications != null)
			{
				SetNotificationsCountAndFilters();
			}
			else
			{
				GetAndSetRSSFeedsPostCount();
			}
		}
		#endregion

		/// <summary>
		/// Picks an icon for each unread count. When the two picked icons differ, the tray shows
		/// the notification icon on even wall-clock seconds and the inbox icon on odd ones, for
		/// example second 14 and then 15. Otherwise the plain logo is shown.
		/// </summary>
		private void AlternateNotifyIcon()
		{
			if (!IsDisposed && notifyIconStatus.Visible)
			{
				Icon notificationIcon = FaceBookContainer.GetNotificationCountForSystemNotification(true) > 0 ? Resources.notificationsIcon : Resources.logo4;
				Icon inboxIcon = FaceBookContainer.GetInboxCountForSystemNotification(true) > 0 ? Resources.fbinboxIcon : Resources.logo4;
				if (notificationIcon != inboxIcon)
					notifyIconStatus.Icon = DateTime.Now.Second % 2 == 0 ? notificationIcon : inboxIcon;
				else
				{
					notifyIconStatus.Icon = Resources.logo4;
				}
			}
		}

		#region Timers


		private void tmrHoverTrayIcon_Tick(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// GetLastInputTime is read as seconds since the last input. With timeToWait = 5, input 90
		/// seconds ago is 1.5 minutes, so the user counts as active.
		/// </summary>
		private void tmrUser_Tick(object sender, EventArgs e)
		{
			var span = TimeSpan.FromSeconds(UserIdle.GetLastInputTime());
			// The toast is shown only on the transition from idle to active. UserActive is set
			// first, so DisplayNotificationToast already sees the user as active.
			if (!UserActive && span.TotalMinutes <= timeToWait)
			{
				UserActive = span.TotalMinutes <= timeToWait;
				DisplayNotificationToast(IsSingleSelected);
			}
			UserActive = (span.TotalMinutes <= timeToWait);
			
			tsslUseActive.Text = (span.TotalMinutes <= timeToWait) ? string.Format("User was active in the last {0} minutes.", timeToWait) : "User Idle: " + span.ToString();
		}
		#region NotificationsRefreshTimer

		/// <summary>
		/// With IntervalMinutesNotifications = 10, the countdown restarts at 600 and drops by one
		/// each tick until the next refresh. The timer is also disabled at that point, and this
		/// tick never turns it back on.
		/// </summary>
		private void tmrNotificationRefresh_Tick(object sender, EventArgs e)
		{
			if (SuspendUpdates) return;
			if (timeToNotificationsRefreshSecondsCountdown <= 0)
			{
				timeToNotificationsRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutesNotifications * 60;
				tmrNotificationRefresh.Enabled = false;
				DoNotificationsRefresh();
			}
			else
			{
				timeToNotificationsRefreshSecondsCountdown--;
				// The tray icon is swapped only on ticks that do not start a refresh.
				AlternateNotifyIcon();
			}

			var span = TimeSpan.FromSeconds(timeToNotificationsRefreshSecondsCountdown);
			tsslNextNotificationRefresh.Text = "Notifications refresh at: " + span.ToString();
		}
		#endregion


		/// <summary>
		/// Unlike the other refresh ticks, this one neither disables its timer nor checks whether a
		/// refresh is already running.
		/// </summary>
		private void tmrSubscriptionsRefresh_Tick(object sender, EventArgs e)
		{
			if (SuspendUpdates) return;
			if (timeToSubscriptionsRefreshSecondsCountdown <= 0)
			{
				timeToSubscriptionsRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutesSubscriptions * 60;
				DoSubscriptionsRefresh();
			}
			else
			{
				timeToSubscriptionsRefreshSecondsCountdown--;
			}

			var span = TimeSpan.FromSeconds(timeToSubscriptionsRefreshSecondsCountdown);
			tsslNextSubscriptionRefresh.Text = "Subscriptions refresh at: " + span.ToString();
		}
		#region InboxRefreshTimer

		private void tmrInboxRefresh_Tick(object sender, EventArgs e)
		{
			if (SuspendUpdates) return;
			if (timeToInboxRefreshSecondsCountdown <= 0)
			{
				timeToInboxRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutesInbox*60;
				tmrInboxRefresh.Enabled = false;
				DoInboxRefresh();
			}
			else
			{
				timeToInboxRefreshSecondsCountdown--;
				AlternateNotifyIcon();
			}

			var span = TimeSpan.FromSeconds(timeToInboxRefreshSecondsCountdown);
			tsslNextInboxRefresh.Text = "Inbox refresh at: " + span.ToString();
		}
		#endregion

		/// <summary>
		/// The countdown is reset even when a web refresh is busy. A busy refresh therefore skips
		/// this cycle for a whole interval rather than retrying on the next tick.
		/// </summary>
		private void tmrRefresh_Tick(object sender, EventArgs e)
		{
			if (SuspendUpdates) return;
			if (timeToRefreshSecondsCountdown <= 0)
			{
				timeToRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutes * 60;
				if (!BusyRefreshingFromWeb)
				{
					tmrFacebookRefresh.Enabled = false;
					// These flags are set before DoWebRefresh starts so that the refresh covers
					// all favorites and moves to the news feed tab.
					RefreshAllFavorities = true;
					MoveToNewsFeedTab = true;
					DoWebRefresh();
				}

			}
			else
			{

				timeToRefreshSecondsCountdown--;

			}

			var span = TimeSpan.FromSeconds(timeToRefreshSecondsCountdown);
			tsslNextRefresh.Text = "Posts refresh at: " + span.ToString();
		}


		/// <summary>
		/// The busy check happens only when a save is due. If any refresh is running, the save is
		/// put off by 60 ticks instead of a full interval.
		/// </summary>
		private void tmrAutoSaveDB_Tick(object sender, EventArgs e)
		{
			if ((BusyRefreshingFromWeb || BusyRefreshingFromWebInbox || BusyRefreshingFromWebNotifications || BusyRefreshingFromWebNotifications || BusyRefreshingFromWebRSS || BusyRefreshingFromWebSubscriptions)
				&& timeToAutoSaveDBSecondsCountdown <= 0)
			{
				timeToAutoSaveDBSecondsCountdown = 60;
				return;
			}
			if (timeToAutoSaveDBSecondsCountdown <= 0)
			{

				timeToAutoSaveDBSecondsCountdown = Settings.DbSettings.AutoSaveDBMinutes * 60;
				// SuspendUpdates makes every refresh tick return at once while posts are being
				// written.
				SuspendUpdates = true;
				SavePostsToDisk(Settings.DbSettings.IssilenceSave);
				SuspendUpdates = false;
			}
			else
			{
				timeToAutoSaveDBSecondsCountdown--;
			}
		}
		private void tmrRSSRefresh_Tick(object sender, EventArgs e)
		{
			if (SuspendUpdates) return;
			if (timeToRSSRefreshSecondsCountdown <= 0)
			{
				timeToRSSRefreshSecondsCountdown = Settings.AppRSSSetings.IntervalMinutes * 60;
				tmrRSSRefresh.Enabled = false;
				// Like the notifications and inbox ticks, this disables its own timer before
				// starting the refresh.
				DoRSSRefresh(null,-1);

			}
			else
			{

				timeToRSSRefreshSecondsCountdown--;

			}

			var span = TimeSpan.FromSeconds(timeToRSSRefreshSecondsCountdown);
			tsslNextRSSRefresh.Text = "RSS refresh at: " + span.ToString();
		}
		#endregion

		/// <summary>
		/// Clicking the group tree ends single-stakeholder mode. It switches to the News Feed tab,
		/// whose index is the enum value, then runs the news feed button handler.
		/// </summary>
		private void tvStakeHolderGroup_Click(object sender, EventArgs e)
		{
			IsSingleSelected = false;
			tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed;
			rbtnNewsFeed_Click(sender, e);
		}

		private void tvStakeHolderGroup_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Only mouse or keyboard selections act; selections made in code are ignored.
			if (e.Node != null && (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard))
			{
				lblSelectedGroup.Text = string.Format("Selected: {0}", e.Node.Text);
				CurrentCategory = null;
				switch (e.Node.Name)
				{
					case "NodeAllStakeHolders":
						CurrentStakeholderType = DisplayStakeholdersType.All;
						break;
					case "NodeActiveStakeHolders":
						CurrentStakeholderType = DisplayStakeholdersType.Active;
						break;
					case "NodeNonActiveStakeHolders":
					case "NodeDisabledStakeHolders":
						CurrentStakeholderType = DisplayStakeholdersType.Disabled;
						break;
					case "NodePages":
						CurrentStakeholderType = DisplayStakeholdersType.Pages;
						break;
					case "NodeUsers":
						CurrentStakeholderType = DisplayStakeholdersType.Users;
						break;
					case "NodeApps":
						CurrentStakeholderType = DisplayStakeholdersType.Apps;
						break;
					case "NodeOthersStakeHolders":
						CurrentStakeholderType = DisplayStakeholdersType.NotInCategory;
						break;
					case "NodeFavoritesHolders":
						CurrentStakeholderType = DisplayStakeholdersType.Favorites;
						break;
					// Category nodes have an empty Name and carry their ICategory in Tag. If Tag
					// is something else, CurrentCategory ends up null.
					case "":
						CurrentStakeholderType = DisplayStakeholdersType.InSomeCategory;
						CurrentCategory = e.Node.Tag as ICategory;
						break;
					// Any node name not listed here throws, so new fixed nodes need a case of
					// their own.
					default:
						throw new ArgumentOutOfRangeException();
				}
				SetCurrentStakeholdersAndPosts(true);
				DisplayStakeHoldersPosts(chkbUnreadpostsNewsFeed.Checked, true);
			}
			// The selection is cleared after every select, so a later click on the same node
			// counts as a new selection.
			tvStakeHolderGroup.SelectedNode = null;
		}

		private void tvStakeHolders_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse)
			{
				// IsSingleSelected is set even when the node's Tag is not a stakeholder and
				// nothing gets loaded.
				IsSingleSelected = true;
				CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
				// ReSharper disable once PossibleNullReferenceException
				var holder = e.Node.Tag as FacebookStakeholder;
				if(holder!=null)
				{
					tcStakeHolders.SelectedIndex=(int) DisplayedFacebookItem.NewsFeed;
					LoadCurrentHolder(holder, true);
				}
			}
		}

		/// <summary>
		/// Expects a non-null holder. It replaces the displayed stakeholders with that one holder
		/// and sets the toolbar images from its disabled, favorite, pinned and loaded flags.
		/// </summary>
		private void LoadCurrentHolder(FacebookStakeholder currentHolder, bool fromBottomList)
		{
			//if user clicks on Holders Treeview: Set Newsfeed so that we can 
			//see the love/unread information about the current holder's selected facebook tab(NewsFeed/Wall/Notifications)
			tcStakeHolders.SelectedIndex=(int) DisplayedFacebookItem.NewsFeed;
			DisplayStakeHolders = new List<FacebookStakeholder> { currentHolder };
			tsbtnStakeHolderStatus.Image = currentHolder.Disabled ? Resources.buttonOFF : Resources.buttonOn;
			tsbtnFavorite.Image = currentHolder.IsFavorite ? Resources.FavoritesPerson : Resources.FavoritesPersonoff;
			tsbtnPin.Image = currentHolder.IsPinned ? Resources.pincolor32x32 : Resources.pingray32x32;
			tsbLoad.Image = currentHolder.IsLoaded ? Resources.okicon : Resources.dbarchiving64;
			SingleUserSetControlEnable(fromBottomList);
			tsbtnRefreshCurrentStakeHolder.ToolTipText = string.Format("Force refresh All items of {0} (ignoring limits)", currentHolder.Name);
			DisplayStakeHoldersName = currentHolder.Name;

			#region Get Present state of current holder
			// The unread-only filter is turned on only when the holder has unread news or wall
			// posts. A holder with none shows all its posts.
			var unread = currentHolder.Posts.UnreadNewsAndWallFeedsPostsCount > 0;
			#endregion
			DisplayStakeHoldersPosts(unread, false);
			chkbUnreadpostsNewsFeed.Checked = unread;
			chkbUnreadpostsNotifications.Checked = unread;
			FBReader.Util.Utils.UpdateControl(tpNewsAndWallFeeds, string.Format("News Feed Posts ({0})", DisplayStakeHoldersName));
 
			SetFacebookPostUnreadTitles();
		}

		/// <summary>
		/// Opens a non-modal information window for the selected stakeholder. Changes to categories
		/// or to the stakeholder made there rebuild the group tree. The last argument passes the
		/// inverse of NotifyOnErrors.
		/// </summary>
		private void tvStakeHolders_DoubleClick(object sender, EventArgs e)
		{
			if (tvStakeHolders.SelectedNode != null)
			{
				var holder = tvStakeHolders.SelectedNode.Tag as FacebookStakeholder;
				if(holder!=null)
				{
					StakeHolderInformation frmStakeHolder = new StakeHolderInformation(FaceBookContainer,
														holder, Settings, !Settings.AppFaceBookSettings.NotifyOnErrors);
					frmStakeHolder.OnCategoriesChanged += (s, a) => BuildStakeholderGroups();
					frmStakeHolder.OnStakeHolderChanged += (s,a) => BuildStakeholderGroups();
					frmStakeHolder.Show();
				}
			}
		}
	}
}
