/*
 * Exposes the form's notification events and wraps its state in private properties. Each event's
 * add and remove accessors combine handlers into a matching delegate field, so code that raises an
 * event invokes that field rather than the event. Most properties pass straight through to fields
 * of the class. The two selection setters also refresh the matching tab. The busy flags and
 * SuspendUpdates are auto-properties that start false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FBReader.Core;
using Aggregator.Core;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using BrightIdeasSoftware;
using Guifreaks.NavigationBar;
using NotificationWindow;
using System.Windows.Forms.DataVisualization.Charting;

namespace FBReader.GUI
{
    public partial class MainForm : Form
    {

        #region Events

        /// <summary>
        /// The accessors route subscriptions to the log delegate field, which stays null until a
        /// handler is added, so invoking it needs a null check.
        /// </summary>
        public event EventHandler<LogArgs> OnLogOperation
        {
            add { log += value; }
            remove { log -= value; }
        }
        public event EventHandler<PostArgs> OnPostChanged
        {
            add { postChanged += value; }
            remove { postChanged -= value; }
        }
        public event EventHandler<LogArgs> OnWebRefresh
        {
            add { webRefresh += value; }
            remove { webRefresh -= value; }
        }
        /// <summary>
        /// Pairs with OnWebRefresh: both carry LogArgs and combine into separate delegate fields,
        /// so subscribers can tell the start of a web refresh from its end.
        /// </summary>
        public event EventHandler<LogArgs> OnWebEndRefresh
        {
            add { webEndRefresh += value; }
            remove { webEndRefresh -= value; }
        }
        public event EventHandler<ErrorArgs> OnRefreshErrors
        {
            add { refreshErrors += value; }
            remove { refreshErrors -= value; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Backing field for SelectedInboxPost; it is null until a post is assigned.
        /// </summary>
        private IMailPost _selectedInboxPost;

        #endregion

        #region Properties

        private bool UserActive
        {
            get; set;
        }
        private DatabaseContainer FaceBookContainer
        {
            get { return database; }
            set { database = value; }
        }
        private AppSettings Settings
        {
            get { return appSettings; }
            set { appSettings = value; }
        }
        private DisplayedFacebookItem CurrentSelectedFacebookType
        {
            get { return _currentSelectedFacebookType; }
            // The field is stored before UpdateFacebookNewsFeedTabSelectedItem runs, so that
            // method sees the new value. Assigning the same value again still triggers the update.
            set { _currentSelectedFacebookType = value; UpdateFacebookNewsFeedTabSelectedItem(); }
        }
        private DisplayedNotificationsItem CurrentSelectedNotificationType
        {
            get { return _currentSelectedNotificationType; }
            // The field is set first, then UpdateNotificationsFeedTabSelectedItem runs, as with
            // the news feed setter.
            set { _currentSelectedNotificationType = value; UpdateNotificationsFeedTabSelectedItem(); }
        }
        private DisplayStakeholdersType CurrentStakeholderType
        {
            get { return displayStakeholdersType; }
            set { displayStakeholdersType = value; }
        }
        private ICategory CurrentCategory
        {
            get { return lastSelectedCategory; }
            set { lastSelectedCategory = value; }
        }
        private List<FacebookStakeholder> DisplayStakeHolders
        {
            get { return stakeholders; }
            set { stakeholders = value; }
        }
        private string DisplayStakeHoldersName
        {
            get; set;
        }
        /// <summary>
        /// Separate flags for the news feed, notifications, inbox, RSS and subscriptions let each
        /// refresh be tracked on its own.
        /// </summary>
        private bool BusyRefreshingFromWeb
        {
            get; set;
        }
        private bool BusyRefreshingFromWebNotifications
        {
            get; set;
        }
        private bool BusyRefreshingFromWebInbox
        {
            get; set;
        }
        private bool BusyRefreshingFromWebRSS
        {
            get; set;
        }
        private bool BusyRefreshingFromWebSubscriptions
        {
            get; set;
        }
        private IMailPost SelectedInboxPost
        {
            get { return _selectedInboxPost; }
            set { _selectedInboxPost = value; }
        }
        private bool SuspendUpdates
        {
            get; set;
        }
        private List<FacebookFilterTreeViewNode> FacebookFiltersNodes
        {
            get { return facebookFilterNodes; }
            set { facebookFilterNodes = value; }
        }
        private List<NotificationFilterTreeViewNode> NotificationsFiltersNodes
        {
            get { return notificationFilterNodes; }
            set { notificationFilterNodes = value; }
        }
        /// <summary>
        /// Reads and replaces the secondary notification filter list rather than a list of its own.
        /// </summary>
        private List<NotificationFilterTreeViewNode> IgnoreFilters
        {
            get { return notificationFilterNodesSecondary; }
            set { notificationFilterNodesSecondary = value; }
        }

        #endregion    

    }
}
