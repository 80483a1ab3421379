using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FBReader.Core;
using FBReader.Core.Utilities;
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
        /// Subscribing adds the handler with += and unsubscribing removes it with -=. Removing a
        /// handler that was never added leaves the list as it was. With no subscribers the stored
        /// delegate is null.
        /// </summary>
        public event EventHandler<LogArgs> OnLogOperation
        {
            add { ej += value; }
            remove { ej -= value; }
        }
        /// <summary>
        /// Same add and remove pattern as OnLogOperation.
        /// </summary>
        public event EventHandler<PostArgs> OnPostChanged
        {
            add { ek += value; }
            remove { ek -= value; }
        }
        public event EventHandler<LogArgs> OnWebRefresh
        {
            add { el += value; }
            remove { el -= value; }
        }
        public event EventHandler<LogArgs> OnWebEndRefresh
        {
            add { em += value; }
            remove { em -= value; }
        }
        public event EventHandler<ErrorArgs> OnRefreshErrors
        {
            add { en += value; }
            remove { en -= value; }
        }

        #endregion

        #region Fields

        private IMailPost _selectedInboxPost;

        #endregion

        #region Properties

        private bool UserActive
        {
            get { return eo; }
            set { eo = value; }
        }
        private DatabaseContainer FaceBookContainer
        {
            get { return ep; }
            set { ep = value; }
        }
        private AppSettings Settings
        {
            get { return eq; }
            set { eq = value; }
        }
        private DisplayedFacebookItem CurrentSelectedFacebookType
        {
            get { return _currentSelectedFacebookType; }
            // Assigning also refreshes the selected item on the news feed tab. The refresh runs on
            // every assignment, even when the value does not change.
            set { _currentSelectedFacebookType = value; UpdateFacebookNewsFeedTabSelectedItem(); }
        }
        private DisplayedNotificationsItem CurrentSelectedNotificationType
        {
            get { return _currentSelectedNotificationType; }
            // Assigning also refreshes the selected item on the notifications tab. As with the
            // news feed selection, the refresh runs even when the value does not change.
            set { _currentSelectedNotificationType = value; UpdateNotificationsFeedTabSelectedItem(); }
        }
        private DisplayStakeholdersType CurrentStakeholderType
        {
            get { return er; }
            set { er = value; }
        }
        private ICategory CurrentCategory
        {
            get { return es; }
            set { es = value; }
        }
        private List<FacebookStakeholder> DisplayStakeHolders
        {
            get { return et; }
            set { et = value; }
        }
        private string DisplayStakeHoldersName
        {
            get { return eu; }
            set { eu = value; }
        }
        /// <summary>
        /// This flag is separate from the notification, inbox, RSS and subscription flags below.
        /// Each source's refresh is tracked on its own, so one busy source does not mark the others
        /// busy.
        /// </summary>
        private bool BusyRefreshingFromWeb
        {
            get { return ev; }
            set { ev = value; }
        }
        private bool BusyRefreshingFromWebNotifications
        {
            get { return ew; }
            set { ew = value; }
        }
        private bool BusyRefreshingFromWebInbox
        {
            get { return ey; }
            set { ey = value; }
        }
        private bool BusyRefreshingFromWebRSS
        {
            get { return ez; }
            set { ez = value; }
        }
        private bool BusyRefreshingFromWebSubscriptions
        {
            get { return fa; }
            set { fa = value; }
        }
        /// <summary>
        /// This is a plain accessor over _selectedInboxPost. Unlike the two selection properties
        /// above, setting it triggers no tab update.
        /// </summary>
        private IMailPost SelectedInboxPost
        {
            get { return _selectedInboxPost; }
            set { _selectedInboxPost = value; }
        }
        private bool SuspendUpdates
        {
            get { return fc; }
            set { fc = value; }
        }
        private List<FacebookFilterTreeViewNode> FacebookFiltersNodes
        {
            get { return fd; }
            set { fd = value; }
        }
        private List<NotificationFilterTreeViewNode> NotificationsFiltersNodes
        {
            get { return fe; }
            set { fe = value; }
        }
        private List<NotificationFilterTreeViewNode> IgnoreFilters
        {
            get { return ff; }
            set { ff = value; }
        }

        #endregion    

    }
}
