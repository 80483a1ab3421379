namespace FBReader.GUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("All Users/Pages", 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Active", 0, 0);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Non Active", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Disabled");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Others (Not in category)");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("All Users and Pages", 9, 9);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Favorites", 10, 10);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Pinned Users/Pages", 11, 11);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("News Feed Posts", 0, 0);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Statuses", 7, 7);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Photos", 8, 8);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Likes", 4, 4);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Commented On", 1, 1);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("New Friends", 5, 5);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Application Filters", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Dana Sample");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Pages posts");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("\"Likes News Feed\"");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("\"Also commented\"");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("User Defined Filters", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Facebook Posts", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("All Notifications", 2, 2);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Commented on your", 2, 2);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Likes Your", 2, 2);
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Posted on Your", 2, 2);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Application Filters", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode24,
            treeNode25});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("User Defined", 2, 2);
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Notifications", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode26,
            treeNode27});
            this.spltcMain = new System.Windows.Forms.SplitContainer();
            this.naviBar1 = new Guifreaks.NavigationBar.NaviBar(this.components);
            this.naviBand2 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.naviGroup2 = new Guifreaks.NavigationBar.NaviGroup(this.components);
            this.tvStakeHolders = new System.Windows.Forms.TreeView();
            this.cntmSpecificHolderLeftList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSelectCurrentLeftList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReadOlder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewCurrentLeftList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGotoFacebookLeftList = new System.Windows.Forms.ToolStripMenuItem();
            this.imglstStakeHolders = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbtnDBOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDBBackup = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDBClear = new System.Windows.Forms.ToolStripButton();
            this.txtblimitsStakeholders = new System.Windows.Forms.TextBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbtnStakeHolderStatus = new System.Windows.Forms.ToolStripButton();
            this.tsbLoad = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPin = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFavorite = new System.Windows.Forms.ToolStripButton();
            this.tsddmRefreshItems = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiRefreshWall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefreshStatuses = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefreshPhotos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefreshLikes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefreshNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRefreshManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnRefreshCurrentStakeHolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHistory = new System.Windows.Forms.ToolStripButton();
            this.naviGrpUsersPagesTop = new Guifreaks.NavigationBar.NaviGroup(this.components);
            this.tvStakeHolderGroup = new System.Windows.Forms.TreeView();
            this.imglstStakeHolderGroup = new System.Windows.Forms.ImageList(this.components);
            this.lblSelectedGroup = new System.Windows.Forms.Label();
            this.naviBand3 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.tvFilters = new System.Windows.Forms.TreeView();
            this.imgListFilters = new System.Windows.Forms.ImageList(this.components);
            this.naviBand4 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.naviGroup4 = new Guifreaks.NavigationBar.NaviGroup(this.components);
            this.naviGroup3 = new Guifreaks.NavigationBar.NaviGroup(this.components);
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.spltcRight = new System.Windows.Forms.SplitContainer();
            this.tcStakeHolders = new System.Windows.Forms.TabControl();
            this.tpNewsAndWallFeeds = new System.Windows.Forms.TabPage();
            this.chkbRemoveReadNewsFeed = new System.Windows.Forms.CheckBox();
            this.olvPostsNewsFeed = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnCreator = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnFrom = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnTitle = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnRead = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCreated = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCreatedOrUpdatedDateLocalized = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAddedDate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnLaterRead = new BrightIdeasSoftware.OLVColumn();
            this.cntmSpecificHolder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSelectCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGotoFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewAs = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSubscribeMain = new System.Windows.Forms.Button();
            this.tsFacebookPostsFilters = new System.Windows.Forms.ToolStrip();
            this.tsbtnNewsFeed = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnStatuses = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPhotos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnLikes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnComments = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFriends = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUserDefinedFeedsFilter = new System.Windows.Forms.ToolStripButton();
            this.btnMarkFollowupNewsFeed = new System.Windows.Forms.Button();
            this.btnNewsFeedRefresh = new System.Windows.Forms.Button();
            this.pbrefresh1 = new System.Windows.Forms.PictureBox();
            this.chkbUnreadpostsNewsFeed = new System.Windows.Forms.CheckBox();
            this.chkbWhenToMarkAsReadNewsFeed = new System.Windows.Forms.CheckBox();
            this.btnMarkAllPostsAsRead = new System.Windows.Forms.Button();
            this.tpInbox = new System.Windows.Forms.TabPage();
            this.chkbRemoveReadInbox = new System.Windows.Forms.CheckBox();
            this.btnRefreshInbox = new System.Windows.Forms.Button();
            this.pbrefreshInbox = new System.Windows.Forms.PictureBox();
            this.chkbUnreadpostsInbox = new System.Windows.Forms.CheckBox();
            this.chkbWhenToMarkAsReadInbox = new System.Windows.Forms.CheckBox();
            this.btnMarkAllPostsAsReadInbox = new System.Windows.Forms.Button();
            this.olvMailPosts = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnMessage = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn14 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn16 = new BrightIdeasSoftware.OLVColumn();
            this.tpNotifications = new System.Windows.Forms.TabPage();
            this.chkbRemoveReadNotifications = new System.Windows.Forms.CheckBox();
            this.btnMarkFollowUpNotification = new System.Windows.Forms.Button();
            this.btnRefreshNotifications = new System.Windows.Forms.Button();
            this.chkbWhenToMarkAsReadNotifications = new System.Windows.Forms.CheckBox();
            this.picLoadingRefresh = new System.Windows.Forms.PictureBox();
            this.btnMarkAllPostsAsReadRSSNotifications = new System.Windows.Forms.Button();
            this.olvRSSNotifications = new BrightIdeasSoftware.ObjectListView();
            this.columnHeaderTitle = new BrightIdeasSoftware.OLVColumn();
            this.columnFeed = new BrightIdeasSoftware.OLVColumn();
            this.columnPubDate = new BrightIdeasSoftware.OLVColumn();
            this.olvRead = new BrightIdeasSoftware.OLVColumn();
            this.columnAddedDate = new BrightIdeasSoftware.OLVColumn();
            this.columnHeader16 = new BrightIdeasSoftware.OLVColumn();
            this.columnAddedDateRSS = new BrightIdeasSoftware.OLVColumn();
            this.columnHeader16RSS = new BrightIdeasSoftware.OLVColumn();
            this.tsNotificationPostsFilter = new System.Windows.Forms.ToolStrip();
            this.tsbtnNotificationsAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNotificationsCommented = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNotificationsPosted = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNotificationsLikes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNotificationsUserDefined = new System.Windows.Forms.ToolStripButton();
            this.chkbUnreadpostsNotifications = new System.Windows.Forms.CheckBox();
            this.tpPostsSubscriptions = new System.Windows.Forms.TabPage();
            this.chkbRemoveReadSubscription = new System.Windows.Forms.CheckBox();
            this.olvSubscriptions = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.Read = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnUnread = new BrightIdeasSoftware.OLVColumn();
            this.Created = new BrightIdeasSoftware.OLVColumn();
            this.localized = new BrightIdeasSoftware.OLVColumn();
            this.added = new BrightIdeasSoftware.OLVColumn();
            this.followup = new BrightIdeasSoftware.OLVColumn();
            this.btnSubscribe = new System.Windows.Forms.Button();
            this.btnRefreshMonitored = new System.Windows.Forms.Button();
            this.pbMonitored = new System.Windows.Forms.PictureBox();
            this.chkbUnreadpostsMonitored = new System.Windows.Forms.CheckBox();
            this.chkbWhenToMarkAsReadMonitored = new System.Windows.Forms.CheckBox();
            this.btnMarkAllCommentsAsRead = new System.Windows.Forms.Button();
            this.tpRSSFeeds = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkbRemoveReadRSS = new System.Windows.Forms.CheckBox();
            this.btnMarkFollowUpRSS = new System.Windows.Forms.Button();
            this.chkbUnreadpostsRSS = new System.Windows.Forms.CheckBox();
            this.btnRefreshRSSFeeds = new System.Windows.Forms.Button();
            this.pbrefreshRSS = new System.Windows.Forms.PictureBox();
            this.olvRSSFeeds = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.btnMarkAllPostsAsReadRSS = new System.Windows.Forms.Button();
            this.chkbWhenToMarkAsReadRSS = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtnAllRSSFeeds = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbRSSFeeds = new System.Windows.Forms.ComboBox();
            this.chkActiveFeed = new System.Windows.Forms.CheckBox();
            this.btnFeedInfo = new System.Windows.Forms.Button();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.rtxbMsg = new System.Windows.Forms.RichTextBox();
            this.imglsttpIcons = new System.Windows.Forms.ImageList(this.components);
            this.txtbSearchStakeHolder = new System.Windows.Forms.TextBox();
            this.pnlWebBrowser = new System.Windows.Forms.Panel();
            this.spltWebBrowsers = new System.Windows.Forms.SplitContainer();
            this.webbPostViewer = new System.Windows.Forms.WebBrowser();
            this.btnHideAds = new System.Windows.Forms.Button();
            this.wbAds = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnLoading = new System.Windows.Forms.ToolStripButton();
            this.tsmiReaderPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFullScreen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveToHTML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHTMLAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHTMLAlignCenter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHTMLAlignRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbntHideShowPost = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCheckAsRead = new System.Windows.Forms.ToolStripButton();
            this.tsbtnBack = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNext = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLoadInBrowser = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGoToLink = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnReadComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFullConvo = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReply = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLikeThis = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTranslate = new System.Windows.Forms.ToolStripButton();
            this.notifyIconStatus = new System.Windows.Forms.NotifyIcon(this.components);
            this.cntmsOperations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTranslationForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGoogle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeperator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbtnSaveDB = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLikeMe = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLoginToFaceBook = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRSSStopStart = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRefreshActive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFacebook = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFacebookRSSReader = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSettings = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMarkAllRead = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNewItems = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFollowUpPosts = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnInbox = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNotifications = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPostStatus = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPostStatusToFriend = new System.Windows.Forms.ToolStripButton();
            this.tsbtnViewFriends = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGeneralTranslate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnInsights = new System.Windows.Forms.ToolStripButton();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDontSaveDB = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmidontSavePostsToDB = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSeperator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiApplicationSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiErrorsList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewLogOperations = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEntities = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUsersPosts = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUsersList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUsersPostsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReadNonFriends = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReadOlderPosts = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFBActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFBComments = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFBTagged = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFBNewFriends = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSeperator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPostNewStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteonFriendWall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPostFeedBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDBOperations = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslUseActive = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNextRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNextInboxRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNextNotificationRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNextSubscriptionRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNextRSSRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSourgeForge = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslerrors = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrFacebookRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrUser = new System.Windows.Forms.Timer(this.components);
            this.tmrNotificationRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrInboxRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrRSSRefresh = new System.Windows.Forms.Timer(this.components);
            this.cntmNotifications = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiNotificationsPopupAllMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMarkMonitored = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNotificationsPopupInboxmark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNotificationsPopupNotificationsMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNotificationsPopupNewsFeedMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNotificationsPopupStatusesMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNotificationsPopupPhotosMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNotificationsPopupLikesMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrHoverTrayIcon = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoSaveDB = new System.Windows.Forms.Timer(this.components);
            this.tmrSubscriptionsRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrCursorPosition = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).BeginInit();
            this.spltcMain.Panel1.SuspendLayout();
            this.spltcMain.Panel2.SuspendLayout();
            this.spltcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).BeginInit();
            this.naviBar1.SuspendLayout();
            this.naviBand2.ClientArea.SuspendLayout();
            this.naviBand2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naviGroup2)).BeginInit();
            this.naviGroup2.SuspendLayout();
            this.cntmSpecificHolderLeftList.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naviGrpUsersPagesTop)).BeginInit();
            this.naviGrpUsersPagesTop.SuspendLayout();
            this.naviBand3.ClientArea.SuspendLayout();
            this.naviBand3.SuspendLayout();
            this.naviBand4.ClientArea.SuspendLayout();
            this.naviBand4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naviGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naviGroup3)).BeginInit();
            this.naviGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltcRight)).BeginInit();
            this.spltcRight.Panel1.SuspendLayout();
            this.spltcRight.Panel2.SuspendLayout();
            this.spltcRight.SuspendLayout();
            this.tcStakeHolders.SuspendLayout();
            this.tpNewsAndWallFeeds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsNewsFeed)).BeginInit();
            this.cntmSpecificHolder.SuspendLayout();
            this.tsFacebookPostsFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbrefresh1)).BeginInit();
            this.tpInbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbrefreshInbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvMailPosts)).BeginInit();
            this.tpNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadingRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvRSSNotifications)).BeginInit();
            this.tsNotificationPostsFilter.SuspendLayout();
            this.tpPostsSubscriptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSubscriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMonitored)).BeginInit();
            this.tpRSSFeeds.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbrefreshRSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvRSSFeeds)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.pnlWebBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltWebBrowsers)).BeginInit();
            this.spltWebBrowsers.Panel1.SuspendLayout();
            this.spltWebBrowsers.Panel2.SuspendLayout();
            this.spltWebBrowsers.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cntmsOperations.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.cntmNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // spltcMain
            // 
            this.spltcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltcMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spltcMain.Location = new System.Drawing.Point(0, 100);
            this.spltcMain.Margin = new System.Windows.Forms.Padding(4);
            this.spltcMain.Name = "spltcMain";
            this.spltcMain.Panel1.Controls.Add(this.naviBar1);
            this.spltcMain.Panel2.AutoScroll = true;
            this.spltcMain.Panel2.Controls.Add(this.spltcRight);
            this.spltcMain.Size = new System.Drawing.Size(1366, 568);
            this.spltcMain.SplitterDistance = 252;
            this.spltcMain.SplitterWidth = 6;
            this.spltcMain.TabIndex = 20;
            // 
            // naviBar1
            // 
            this.naviBar1.ActiveBand = this.naviBand2;
            this.naviBar1.Controls.Add(this.naviBand2);
            this.naviBar1.Controls.Add(this.naviBand3);
            this.naviBar1.Controls.Add(this.naviBand4);
            this.naviBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.naviBar1.Location = new System.Drawing.Point(0, 0);
            this.naviBar1.Margin = new System.Windows.Forms.Padding(4);
            this.naviBar1.Name = "naviBar1";
            this.naviBar1.Size = new System.Drawing.Size(252, 568);
            this.naviBar1.TabIndex = 25;
            this.naviBar1.Text = "naviBar1";
            this.naviBar1.VisibleLargeButtons = 2;
            // 
            // naviBand2
            // 
            this.naviBand2.ClientArea.Controls.Add(this.naviGroup2);
            this.naviBand2.ClientArea.Controls.Add(this.naviGrpUsersPagesTop);
            this.naviBand2.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand2.ClientArea.Margin = new System.Windows.Forms.Padding(4);
            this.naviBand2.ClientArea.Name = "ClientArea";
            this.naviBand2.ClientArea.Size = new System.Drawing.Size(250, 437);
            this.naviBand2.ClientArea.TabIndex = 0;
            this.naviBand2.Location = new System.Drawing.Point(1, 27);
            this.naviBand2.Margin = new System.Windows.Forms.Padding(4);
            this.naviBand2.Name = "naviBand2";
            this.naviBand2.Size = new System.Drawing.Size(250, 437);
            this.naviBand2.SmallImage = global::FBReader.GUI.Properties.Resources.fbstatusonfriend32;
            this.naviBand2.TabIndex = 0;
            this.naviBand2.Text = "Users and Pages";
            // 
            // naviGroup2
            // 
            this.naviGroup2.Caption = null;
            this.naviGroup2.Controls.Add(this.tvStakeHolders);
            this.naviGroup2.Controls.Add(this.toolStrip3);
            this.naviGroup2.Controls.Add(this.txtblimitsStakeholders);
            this.naviGroup2.Controls.Add(this.toolStrip2);
            this.naviGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.naviGroup2.ExpandedHeight = 146;
            this.naviGroup2.HeaderContextMenuStrip = null;
            this.naviGroup2.Location = new System.Drawing.Point(0, 205);
            this.naviGroup2.Margin = new System.Windows.Forms.Padding(4);
            this.naviGroup2.Name = "naviGroup2";
            this.naviGroup2.Padding = new System.Windows.Forms.Padding(1, 22, 1, 1);
            this.naviGroup2.Size = new System.Drawing.Size(250, 232);
            this.naviGroup2.TabIndex = 22;
            this.naviGroup2.Text = "naviGroup2";
            // 
            // tvStakeHolders
            // 
            this.tvStakeHolders.ContextMenuStrip = this.cntmSpecificHolderLeftList;
            this.tvStakeHolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStakeHolders.ImageIndex = 0;
            this.tvStakeHolders.ImageList = this.imglstStakeHolders;
            this.tvStakeHolders.Location = new System.Drawing.Point(1, 91);
            this.tvStakeHolders.Name = "tvStakeHolders";
            this.tvStakeHolders.SelectedImageIndex = 0;
            this.tvStakeHolders.Size = new System.Drawing.Size(248, 140);
            this.tvStakeHolders.TabIndex = 30;
            this.tvStakeHolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStakeHolders_AfterSelect);
            this.tvStakeHolders.DoubleClick += new System.EventHandler(this.tvStakeHolders_DoubleClick);
            // 
            // cntmSpecificHolderLeftList
            // 
            this.cntmSpecificHolderLeftList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSelectCurrentLeftList,
            this.tsmiReadOlder,
            this.tsmiViewCurrentLeftList,
            this.tsmiGotoFacebookLeftList});
            this.cntmSpecificHolderLeftList.Name = "cntmSpecificHolder";
            this.cntmSpecificHolderLeftList.Size = new System.Drawing.Size(215, 100);
            // 
            // tsmiSelectCurrentLeftList
            // 
            this.tsmiSelectCurrentLeftList.Name = "tsmiSelectCurrentLeftList";
            this.tsmiSelectCurrentLeftList.Size = new System.Drawing.Size(214, 24);
            this.tsmiSelectCurrentLeftList.Text = "Select Current ";
            this.tsmiSelectCurrentLeftList.Click += new System.EventHandler(this.tsmiSelectCurrentLeftList_Click);
            // 
            // tsmiReadOlder
            // 
            this.tsmiReadOlder.Name = "tsmiReadOlder";
            this.tsmiReadOlder.Size = new System.Drawing.Size(214, 24);
            this.tsmiReadOlder.Text = "Read older posts";
            this.tsmiReadOlder.Click += new System.EventHandler(this.tsmiReadOlder_Click);
            // 
            // tsmiViewCurrentLeftList
            // 
            this.tsmiViewCurrentLeftList.Name = "tsmiViewCurrentLeftList";
            this.tsmiViewCurrentLeftList.Size = new System.Drawing.Size(214, 24);
            this.tsmiViewCurrentLeftList.Text = "Open summary form";
            this.tsmiViewCurrentLeftList.Click += new System.EventHandler(this.tsmiViewCurrentLeftList_Click);
            // 
            // tsmiGotoFacebookLeftList
            // 
            this.tsmiGotoFacebookLeftList.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGotoFacebookLeftList.Image")));
            this.tsmiGotoFacebookLeftList.Name = "tsmiGotoFacebookLeftList";
            this.tsmiGotoFacebookLeftList.Size = new System.Drawing.Size(214, 24);
            this.tsmiGotoFacebookLeftList.Text = "Go to facebook";
            this.tsmiGotoFacebookLeftList.Click += new System.EventHandler(this.tsmiGotoFacebookLeftList_Click);
            // 
            // imglstStakeHolders
            // 
            this.imglstStakeHolders.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstStakeHolders.ImageStream")));
            this.imglstStakeHolders.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstStakeHolders.Images.SetKeyName(0, "facebookActivesmall.jpg");
            this.imglstStakeHolders.Images.SetKeyName(1, "facebookActivesmallgray.jpg");
            this.imglstStakeHolders.Images.SetKeyName(2, "rssicon1.jpg");
            this.imglstStakeHolders.Images.SetKeyName(3, "rssicongray.jpg");
            this.imglstStakeHolders.Images.SetKeyName(4, "loading.gif");
            this.imglstStakeHolders.Images.SetKeyName(5, "fbfavorites.jpg");
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnDBOpen,
            this.tsbtnDBBackup,
            this.tsbtnDBClear});
            this.toolStrip3.Location = new System.Drawing.Point(1, 192);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(248, 39);
            this.toolStrip3.TabIndex = 33;
            this.toolStrip3.Text = "toolStrip3";
            this.toolStrip3.Visible = false;
            // 
            // tsbtnDBOpen
            // 
            this.tsbtnDBOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDBOpen.Image = global::FBReader.GUI.Properties.Resources.database;
            this.tsbtnDBOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDBOpen.Name = "tsbtnDBOpen";
            this.tsbtnDBOpen.Size = new System.Drawing.Size(36, 36);
            this.tsbtnDBOpen.Text = "Open databse backup options";
            // 
            // tsbtnDBBackup
            // 
            this.tsbtnDBBackup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDBBackup.Image = global::FBReader.GUI.Properties.Resources.dbarchiving;
            this.tsbtnDBBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDBBackup.Name = "tsbtnDBBackup";
            this.tsbtnDBBackup.Size = new System.Drawing.Size(36, 36);
            this.tsbtnDBBackup.Text = "Backup now!";
            // 
            // tsbtnDBClear
            // 
            this.tsbtnDBClear.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnDBClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDBClear.Image = global::FBReader.GUI.Properties.Resources.dbclear;
            this.tsbtnDBClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDBClear.Name = "tsbtnDBClear";
            this.tsbtnDBClear.Size = new System.Drawing.Size(36, 36);
            this.tsbtnDBClear.Text = "delete all posts";
            this.tsbtnDBClear.ToolTipText = "delete all posts (keep the users and settings)";
            this.tsbtnDBClear.Click += new System.EventHandler(this.tsbtnDBClear_Click);
            // 
            // txtblimitsStakeholders
            // 
            this.txtblimitsStakeholders.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtblimitsStakeholders.Location = new System.Drawing.Point(1, 61);
            this.txtblimitsStakeholders.Name = "txtblimitsStakeholders";
            this.txtblimitsStakeholders.Size = new System.Drawing.Size(248, 30);
            this.txtblimitsStakeholders.TabIndex = 19;
            this.txtblimitsStakeholders.Text = "Search";
            this.txtblimitsStakeholders.Click += new System.EventHandler(this.txtblimitsStakeholders_Click);
            this.txtblimitsStakeholders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtblimitsStakeholders_KeyUp);
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnStakeHolderStatus,
            this.tsbLoad,
            this.tsbtnPin,
            this.tsbtnFavorite,
            this.tsddmRefreshItems,
            this.tsbtnRefreshCurrentStakeHolder,
            this.toolStripSeparator4,
            this.tsbtnHistory});
            this.toolStrip2.Location = new System.Drawing.Point(1, 22);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(248, 39);
            this.toolStrip2.TabIndex = 32;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbtnStakeHolderStatus
            // 
            this.tsbtnStakeHolderStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnStakeHolderStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnStakeHolderStatus.Image")));
            this.tsbtnStakeHolderStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStakeHolderStatus.Name = "tsbtnStakeHolderStatus";
            this.tsbtnStakeHolderStatus.Size = new System.Drawing.Size(36, 36);
            this.tsbtnStakeHolderStatus.Text = "Enable/Disable the selected User/Page";
            this.tsbtnStakeHolderStatus.Click += new System.EventHandler(this.tsbtnStakeHolderStatus_Click);
            // 
            // tsbLoad
            // 
            this.tsbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoad.Image = global::FBReader.GUI.Properties.Resources.dbarchiving64;
            this.tsbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Size = new System.Drawing.Size(36, 36);
            this.tsbLoad.Text = "Load selected user/page";
            this.tsbLoad.Click += new System.EventHandler(this.tsbLoad_Click);
            // 
            // tsbtnPin
            // 
            this.tsbtnPin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPin.Image = global::FBReader.GUI.Properties.Resources.pingray32x32;
            this.tsbtnPin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPin.Name = "tsbtnPin";
            this.tsbtnPin.Size = new System.Drawing.Size(36, 36);
            this.tsbtnPin.Text = "Pinn/Unpin user";
            this.tsbtnPin.Click += new System.EventHandler(this.tsbtnPin_Click);
            // 
            // tsbtnFavorite
            // 
            this.tsbtnFavorite.Checked = true;
            this.tsbtnFavorite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFavorite.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFavorite.Image")));
            this.tsbtnFavorite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFavorite.Name = "tsbtnFavorite";
            this.tsbtnFavorite.Size = new System.Drawing.Size(36, 36);
            this.tsbtnFavorite.Text = "Toggle Favorites (Add/Remove to favorites group)";
            this.tsbtnFavorite.Click += new System.EventHandler(this.tsbtnFavorite_Click);
            // 
            // tsddmRefreshItems
            // 
            this.tsddmRefreshItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddmRefreshItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRefreshWall,
            this.tsmiRefreshStatuses,
            this.tsmiRefreshPhotos,
            this.tsmiRefreshLikes,
            this.tsmiRefreshNotes,
            this.toolStripSeparator5,
            this.tsmiRefreshManagement});
            this.tsddmRefreshItems.Image = global::FBReader.GUI.Properties.Resources.fbSearch;
            this.tsddmRefreshItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddmRefreshItems.Name = "tsddmRefreshItems";
            this.tsddmRefreshItems.Size = new System.Drawing.Size(45, 36);
            this.tsddmRefreshItems.Text = "Item to refresh";
            this.tsddmRefreshItems.Click += new System.EventHandler(this.tsddmRefreshItems_Click);
            // 
            // tsmiRefreshWall
            // 
            this.tsmiRefreshWall.AutoToolTip = true;
            this.tsmiRefreshWall.Checked = true;
            this.tsmiRefreshWall.CheckOnClick = true;
            this.tsmiRefreshWall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiRefreshWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiRefreshWall.Name = "tsmiRefreshWall";
            this.tsmiRefreshWall.Size = new System.Drawing.Size(263, 24);
            this.tsmiRefreshWall.Text = "Refresh Wall Feed";
            // 
            // tsmiRefreshStatuses
            // 
            this.tsmiRefreshStatuses.Checked = true;
            this.tsmiRefreshStatuses.CheckOnClick = true;
            this.tsmiRefreshStatuses.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiRefreshStatuses.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiRefreshStatuses.Name = "tsmiRefreshStatuses";
            this.tsmiRefreshStatuses.Size = new System.Drawing.Size(263, 24);
            this.tsmiRefreshStatuses.Text = "Refresh Statuses";
            // 
            // tsmiRefreshPhotos
            // 
            this.tsmiRefreshPhotos.Checked = true;
            this.tsmiRefreshPhotos.CheckOnClick = true;
            this.tsmiRefreshPhotos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiRefreshPhotos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmiRefreshPhotos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiRefreshPhotos.Name = "tsmiRefreshPhotos";
            this.tsmiRefreshPhotos.Size = new System.Drawing.Size(263, 24);
            this.tsmiRefreshPhotos.Text = "Refresh Photos";
            // 
            // tsmiRefreshLikes
            // 
            this.tsmiRefreshLikes.Checked = true;
            this.tsmiRefreshLikes.CheckOnClick = true;
            this.tsmiRefreshLikes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiRefreshLikes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiRefreshLikes.Name = "tsmiRefreshLikes";
            this.tsmiRefreshLikes.Size = new System.Drawing.Size(263, 24);
            this.tsmiRefreshLikes.Text = "Refresh Likes";
            // 
            // tsmiRefreshNotes
            // 
            this.tsmiRefreshNotes.Checked = true;
            this.tsmiRefreshNotes.CheckOnClick = true;
            this.tsmiRefreshNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiRefreshNotes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiRefreshNotes.Name = "tsmiRefreshNotes";
            this.tsmiRefreshNotes.Size = new System.Drawing.Size(263, 24);
            this.tsmiRefreshNotes.Text = "Refresh Notes";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(260, 6);
            // 
            // tsmiRefreshManagement
            // 
            this.tsmiRefreshManagement.Name = "tsmiRefreshManagement";
            this.tsmiRefreshManagement.Size = new System.Drawing.Size(263, 24);
            this.tsmiRefreshManagement.Text = "open Management Window";
            // 
            // tsbtnRefreshCurrentStakeHolder
            // 
            this.tsbtnRefreshCurrentStakeHolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRefreshCurrentStakeHolder.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRefreshCurrentStakeHolder.Image")));
            this.tsbtnRefreshCurrentStakeHolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefreshCurrentStakeHolder.Name = "tsbtnRefreshCurrentStakeHolder";
            this.tsbtnRefreshCurrentStakeHolder.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRefreshCurrentStakeHolder.Text = "refresh All items of current";
            this.tsbtnRefreshCurrentStakeHolder.Click += new System.EventHandler(this.tsbtnRefreshCurrentStakeHolder_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Visible = false;
            // 
            // tsbtnHistory
            // 
            this.tsbtnHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHistory.Image = global::FBReader.GUI.Properties.Resources.history64x64;
            this.tsbtnHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHistory.Name = "tsbtnHistory";
            this.tsbtnHistory.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHistory.Text = "Read older post of currently selected user/page";
            this.tsbtnHistory.Click += new System.EventHandler(this.tsbtnHistory_Click);
            // 
            // naviGrpUsersPagesTop
            // 
            this.naviGrpUsersPagesTop.Caption = null;
            this.naviGrpUsersPagesTop.Controls.Add(this.tvStakeHolderGroup);
            this.naviGrpUsersPagesTop.Controls.Add(this.lblSelectedGroup);
            this.naviGrpUsersPagesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviGrpUsersPagesTop.ExpandedHeight = 205;
            this.naviGrpUsersPagesTop.HeaderContextMenuStrip = null;
            this.naviGrpUsersPagesTop.Location = new System.Drawing.Point(0, 0);
            this.naviGrpUsersPagesTop.Margin = new System.Windows.Forms.Padding(4);
            this.naviGrpUsersPagesTop.Name = "naviGrpUsersPagesTop";
            this.naviGrpUsersPagesTop.Padding = new System.Windows.Forms.Padding(1, 22, 1, 1);
            this.naviGrpUsersPagesTop.Size = new System.Drawing.Size(250, 205);
            this.naviGrpUsersPagesTop.TabIndex = 21;
            this.naviGrpUsersPagesTop.Text = "UsersPagesTop";
            // 
            // tvStakeHolderGroup
            // 
            this.tvStakeHolderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStakeHolderGroup.ImageIndex = 0;
            this.tvStakeHolderGroup.ImageList = this.imglstStakeHolderGroup;
            this.tvStakeHolderGroup.Location = new System.Drawing.Point(1, 44);
            this.tvStakeHolderGroup.Name = "tvStakeHolderGroup";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "NodeAllStakeHolders";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "All Users/Pages";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "NodeActiveStakeHolders";
            treeNode2.SelectedImageIndex = 0;
            treeNode2.Text = "Active";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "NodeNonActiveStakeHolders";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "Non Active";
            treeNode4.Name = "NodeDisabledStakeHolders";
            treeNode4.Text = "Disabled";
            treeNode5.Name = "NodeOthersStakeHolders";
            treeNode5.Text = "Others (Not in category)";
            this.tvStakeHolderGroup.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.tvStakeHolderGroup.SelectedImageIndex = 0;
            this.tvStakeHolderGroup.Size = new System.Drawing.Size(248, 160);
            this.tvStakeHolderGroup.TabIndex = 23;
            this.tvStakeHolderGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStakeHolderGroup_AfterSelect);
            this.tvStakeHolderGroup.Click += new System.EventHandler(this.tvStakeHolderGroup_Click);
            // 
            // imglstStakeHolderGroup
            // 
            this.imglstStakeHolderGroup.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstStakeHolderGroup.ImageStream")));
            this.imglstStakeHolderGroup.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstStakeHolderGroup.Images.SetKeyName(0, "facebookActivesmall.jpg");
            this.imglstStakeHolderGroup.Images.SetKeyName(1, "facebookActivesmallgray.jpg");
            this.imglstStakeHolderGroup.Images.SetKeyName(2, "fbfavorites.jpg");
            // 
            // lblSelectedGroup
            // 
            this.lblSelectedGroup.AutoEllipsis = true;
            this.lblSelectedGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelectedGroup.Location = new System.Drawing.Point(1, 22);
            this.lblSelectedGroup.Name = "lblSelectedGroup";
            this.lblSelectedGroup.Size = new System.Drawing.Size(248, 22);
            this.lblSelectedGroup.TabIndex = 24;
            this.lblSelectedGroup.Text = "Selected:";
            // 
            // naviBand3
            // 
            this.naviBand3.ClientArea.Controls.Add(this.tvFilters);
            this.naviBand3.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand3.ClientArea.Margin = new System.Windows.Forms.Padding(4);
            this.naviBand3.ClientArea.Name = "ClientArea";
            this.naviBand3.ClientArea.Size = new System.Drawing.Size(250, 437);
            this.naviBand3.ClientArea.TabIndex = 0;
            this.naviBand3.Location = new System.Drawing.Point(1, 27);
            this.naviBand3.Margin = new System.Windows.Forms.Padding(4);
            this.naviBand3.Name = "naviBand3";
            this.naviBand3.Size = new System.Drawing.Size(250, 437);
            this.naviBand3.SmallImage = global::FBReader.GUI.Properties.Resources.filters;
            this.naviBand3.TabIndex = 1;
            this.naviBand3.Text = "Filters";
            // 
            // tvFilters
            // 
            this.tvFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFilters.ImageIndex = 0;
            this.tvFilters.ImageList = this.imgListFilters;
            this.tvFilters.Location = new System.Drawing.Point(0, 0);
            this.tvFilters.Name = "tvFilters";
            treeNode6.ImageIndex = 9;
            treeNode6.Name = "nodeAllUsers";
            treeNode6.SelectedImageIndex = 9;
            treeNode6.Text = "All Users and Pages";
            treeNode7.ImageIndex = 10;
            treeNode7.Name = "nodeFavorites";
            treeNode7.SelectedImageIndex = 10;
            treeNode7.Text = "Favorites";
            treeNode8.ImageIndex = 11;
            treeNode8.Name = "nodePinned";
            treeNode8.SelectedImageIndex = 11;
            treeNode8.Text = "Pinned Users/Pages";
            treeNode9.ImageIndex = 0;
            treeNode9.Name = "nodeFacebookFiltersNewsFeed";
            treeNode9.SelectedImageIndex = 0;
            treeNode9.Text = "News Feed Posts";
            treeNode10.ImageIndex = 7;
            treeNode10.Name = "nodeFacebookFiltersStatuses";
            treeNode10.SelectedImageIndex = 7;
            treeNode10.Text = "Statuses";
            treeNode11.ImageIndex = 8;
            treeNode11.Name = "nodeFacebookFiltersPhotos";
            treeNode11.SelectedImageIndex = 8;
            treeNode11.Text = "Photos";
            treeNode12.ImageIndex = 4;
            treeNode12.Name = "nodeFacebookFiltersLikes";
            treeNode12.SelectedImageIndex = 4;
            treeNode12.Text = "Likes";
            treeNode13.ImageIndex = 1;
            treeNode13.Name = "nodeFacebookFiltersCommentedOn";
            treeNode13.SelectedImageIndex = 1;
            treeNode13.Text = "Commented On";
            treeNode14.ImageIndex = 5;
            treeNode14.Name = "nodeFacebookFiltersNewFriends";
            treeNode14.SelectedImageIndex = 5;
            treeNode14.Text = "New Friends";
            treeNode15.ImageIndex = 0;
            treeNode15.Name = "nodeFacebookFilters";
            treeNode15.SelectedImageIndex = 0;
            treeNode15.Text = "Application Filters";
            treeNode16.Name = "Node10";
            treeNode16.Text = "Dana Sample";
            treeNode17.Name = "Node11";
            treeNode17.Text = "Pages posts";
            treeNode18.Name = "Node12";
            treeNode18.Text = "\"Likes News Feed\"";
            treeNode19.Name = "Node13";
            treeNode19.Text = "\"Also commented\"";
            treeNode20.ImageIndex = 0;
            treeNode20.Name = "nodeFacebookUserFilters";
            treeNode20.SelectedImageIndex = 0;
            treeNode20.Text = "User Defined Filters";
            treeNode21.Name = "nodeFacebookTop";
            treeNode21.SelectedImageIndex = -2;
            treeNode21.Text = "Facebook Posts";
            treeNode22.ImageIndex = 2;
            treeNode22.Name = "nodeNotificationsAll";
            treeNode22.SelectedImageIndex = 2;
            treeNode22.Text = "All Notifications";
            treeNode23.ImageIndex = 2;
            treeNode23.Name = "nodeNotificationsCommented";
            treeNode23.SelectedImageIndex = 2;
            treeNode23.Text = "Commented on your";
            treeNode24.ImageIndex = 2;
            treeNode24.Name = "nodeNotificationsLikes";
            treeNode24.SelectedImageIndex = 2;
            treeNode24.Text = "Likes Your";
            treeNode25.ImageIndex = 2;
            treeNode25.Name = "nodeNotificationsPosted";
            treeNode25.SelectedImageIndex = 2;
            treeNode25.Text = "Posted on Your";
            treeNode26.ImageIndex = 2;
            treeNode26.Name = "nodeNotificationsApplicationFilters";
            treeNode26.SelectedImageIndex = 2;
            treeNode26.Text = "Application Filters";
            treeNode27.ImageIndex = 2;
            treeNode27.Name = "nodeNotificationsUserFilters";
            treeNode27.SelectedImageIndex = 2;
            treeNode27.Text = "User Defined";
            treeNode28.ImageIndex = 2;
            treeNode28.Name = "nodeNotifications";
            treeNode28.SelectedImageIndex = 2;
            treeNode28.Text = "Notifications";
            this.tvFilters.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode21,
            treeNode28});
            this.tvFilters.SelectedImageIndex = 0;
            this.tvFilters.Size = new System.Drawing.Size(250, 437);
            this.tvFilters.TabIndex = 43;
            this.tvFilters.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFilters_AfterSelect);
            // 
            // imgListFilters
            // 
            this.imgListFilters.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListFilters.ImageStream")));
            this.imgListFilters.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListFilters.Images.SetKeyName(0, "tsbtnIconfeeds.gif");
            this.imgListFilters.Images.SetKeyName(1, "tsbtnIconComment.gif");
            this.imgListFilters.Images.SetKeyName(2, "tsbtnIconfnotifications.gif");
            this.imgListFilters.Images.SetKeyName(3, "tsbtnIconinbox.gif");
            this.imgListFilters.Images.SetKeyName(4, "tsbtnIconlikes.gif");
            this.imgListFilters.Images.SetKeyName(5, "tsbtnIconnewfriends.gif");
            this.imgListFilters.Images.SetKeyName(6, "tsbtnIconrssfeeds.gif");
            this.imgListFilters.Images.SetKeyName(7, "tsbtnIconStatus.gif");
            this.imgListFilters.Images.SetKeyName(8, "tsbtnIconTagged.gif");
            this.imgListFilters.Images.SetKeyName(9, "fbpostStatus.gif");
            this.imgListFilters.Images.SetKeyName(10, "fbfavorites.jpg");
            this.imgListFilters.Images.SetKeyName(11, "pin16x16.gif");
            // 
            // naviBand4
            // 
            this.naviBand4.ClientArea.Controls.Add(this.naviGroup4);
            this.naviBand4.ClientArea.Controls.Add(this.naviGroup3);
            this.naviBand4.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand4.ClientArea.Margin = new System.Windows.Forms.Padding(4);
            this.naviBand4.ClientArea.Name = "ClientArea";
            this.naviBand4.ClientArea.Size = new System.Drawing.Size(250, 437);
            this.naviBand4.ClientArea.TabIndex = 0;
            this.naviBand4.Location = new System.Drawing.Point(1, 27);
            this.naviBand4.Margin = new System.Windows.Forms.Padding(4);
            this.naviBand4.Name = "naviBand4";
            this.naviBand4.Size = new System.Drawing.Size(250, 437);
            this.naviBand4.SmallImage = global::FBReader.GUI.Properties.Resources.fbnewsfeed32;
            this.naviBand4.TabIndex = 2;
            this.naviBand4.Text = "Tasks";
            this.naviBand4.Visible = false;
            // 
            // naviGroup4
            // 
            this.naviGroup4.Caption = "Todo's";
            this.naviGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviGroup4.Expanded = false;
            this.naviGroup4.HeaderContextMenuStrip = null;
            this.naviGroup4.Location = new System.Drawing.Point(0, 150);
            this.naviGroup4.Margin = new System.Windows.Forms.Padding(4);
            this.naviGroup4.Name = "naviGroup4";
            this.naviGroup4.Padding = new System.Windows.Forms.Padding(1, 22, 1, 1);
            this.naviGroup4.Size = new System.Drawing.Size(250, 20);
            this.naviGroup4.TabIndex = 22;
            this.naviGroup4.Text = "naviGroup4";
            // 
            // naviGroup3
            // 
            this.naviGroup3.Caption = "Personal tasks";
            this.naviGroup3.Controls.Add(this.checkedListBox1);
            this.naviGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviGroup3.HeaderContextMenuStrip = null;
            this.naviGroup3.Location = new System.Drawing.Point(0, 0);
            this.naviGroup3.Margin = new System.Windows.Forms.Padding(4);
            this.naviGroup3.Name = "naviGroup3";
            this.naviGroup3.Padding = new System.Windows.Forms.Padding(1, 22, 1, 1);
            this.naviGroup3.Size = new System.Drawing.Size(250, 150);
            this.naviGroup3.TabIndex = 21;
            this.naviGroup3.Text = "naviGroup3";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "under Constructions"});
            this.checkedListBox1.Location = new System.Drawing.Point(1, 22);
            this.checkedListBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(248, 127);
            this.checkedListBox1.TabIndex = 21;
            // 
            // spltcRight
            // 
            this.spltcRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltcRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spltcRight.Location = new System.Drawing.Point(0, 0);
            this.spltcRight.Margin = new System.Windows.Forms.Padding(6);
            this.spltcRight.Name = "spltcRight";
            this.spltcRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spltcRight.Panel1.AutoScroll = true;
            this.spltcRight.Panel1.Controls.Add(this.tcStakeHolders);
            this.spltcRight.Panel1.Controls.Add(this.txtbSearchStakeHolder);
            this.spltcRight.Panel1MinSize = 260;
            this.spltcRight.Panel2.AutoScroll = true;
            this.spltcRight.Panel2.Controls.Add(this.pnlWebBrowser);
            this.spltcRight.Panel2.Controls.Add(this.toolStrip1);
            this.spltcRight.Panel2MinSize = 0;
            this.spltcRight.Size = new System.Drawing.Size(1108, 568);
            this.spltcRight.SplitterDistance = 315;
            this.spltcRight.SplitterWidth = 8;
            this.spltcRight.TabIndex = 12;
            // 
            // tcStakeHolders
            // 
            this.tcStakeHolders.Controls.Add(this.tpNewsAndWallFeeds);
            this.tcStakeHolders.Controls.Add(this.tpInbox);
            this.tcStakeHolders.Controls.Add(this.tpNotifications);
            this.tcStakeHolders.Controls.Add(this.tpPostsSubscriptions);
            this.tcStakeHolders.Controls.Add(this.tpRSSFeeds);
            this.tcStakeHolders.Controls.Add(this.tpLog);
            this.tcStakeHolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcStakeHolders.ImageList = this.imglsttpIcons;
            this.tcStakeHolders.Location = new System.Drawing.Point(0, 30);
            this.tcStakeHolders.Margin = new System.Windows.Forms.Padding(4);
            this.tcStakeHolders.Multiline = true;
            this.tcStakeHolders.Name = "tcStakeHolders";
            this.tcStakeHolders.SelectedIndex = 0;
            this.tcStakeHolders.Size = new System.Drawing.Size(1108, 285);
            this.tcStakeHolders.TabIndex = 19;
            this.tcStakeHolders.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.tcStakeHolders.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // tpNewsAndWallFeeds
            // 
            this.tpNewsAndWallFeeds.Controls.Add(this.chkbRemoveReadNewsFeed);
            this.tpNewsAndWallFeeds.Controls.Add(this.olvPostsNewsFeed);
            this.tpNewsAndWallFeeds.Controls.Add(this.btnSubscribeMain);
            this.tpNewsAndWallFeeds.Controls.Add(this.tsFacebookPostsFilters);
            this.tpNewsAndWallFeeds.Controls.Add(this.btnMarkFollowupNewsFeed);
            this.tpNewsAndWallFeeds.Controls.Add(this.btnNewsFeedRefresh);
            this.tpNewsAndWallFeeds.Controls.Add(this.pbrefresh1);
            this.tpNewsAndWallFeeds.Controls.Add(this.chkbUnreadpostsNewsFeed);
            this.tpNewsAndWallFeeds.Controls.Add(this.chkbWhenToMarkAsReadNewsFeed);
            this.tpNewsAndWallFeeds.Controls.Add(this.btnMarkAllPostsAsRead);
            this.tpNewsAndWallFeeds.ImageIndex = 6;
            this.tpNewsAndWallFeeds.Location = new System.Drawing.Point(4, 39);
            this.tpNewsAndWallFeeds.Margin = new System.Windows.Forms.Padding(4);
            this.tpNewsAndWallFeeds.Name = "tpNewsAndWallFeeds";
            this.tpNewsAndWallFeeds.Padding = new System.Windows.Forms.Padding(4);
            this.tpNewsAndWallFeeds.Size = new System.Drawing.Size(1100, 242);
            this.tpNewsAndWallFeeds.TabIndex = 0;
            this.tpNewsAndWallFeeds.Text = "News Feed Posts";
            this.tpNewsAndWallFeeds.UseVisualStyleBackColor = true;
            // 
            // chkbRemoveReadNewsFeed
            // 
            this.chkbRemoveReadNewsFeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbRemoveReadNewsFeed.AutoEllipsis = true;
            this.chkbRemoveReadNewsFeed.Location = new System.Drawing.Point(93, 93);
            this.chkbRemoveReadNewsFeed.Margin = new System.Windows.Forms.Padding(4);
            this.chkbRemoveReadNewsFeed.Name = "chkbRemoveReadNewsFeed";
            this.chkbRemoveReadNewsFeed.Size = new System.Drawing.Size(771, 27);
            this.chkbRemoveReadNewsFeed.TabIndex = 55;
            this.chkbRemoveReadNewsFeed.Text = "Remove post from list after it read (keep only unread)";
            this.chkbRemoveReadNewsFeed.UseVisualStyleBackColor = true;
            // 
            // olvPostsNewsFeed
            // 
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnCreator);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnFrom);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnTitle);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnRead);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnCreated);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnCreatedOrUpdatedDateLocalized);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnAddedDate);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnLaterRead);
            this.olvPostsNewsFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvPostsNewsFeed.CheckedAspectName = "Read";
            this.olvPostsNewsFeed.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnCreator,
            this.olvColumnFrom,
            this.olvColumnTitle,
            this.olvColumnRead,
            this.olvColumnCreated,
            this.olvColumnCreatedOrUpdatedDateLocalized,
            this.olvColumnAddedDate,
            this.olvColumnLaterRead});
            this.olvPostsNewsFeed.ContextMenuStrip = this.cntmSpecificHolder;
            this.olvPostsNewsFeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvPostsNewsFeed.EmptyListMsg = "No posts to display";
            this.olvPostsNewsFeed.FullRowSelect = true;
            this.olvPostsNewsFeed.GridLines = true;
            this.olvPostsNewsFeed.Location = new System.Drawing.Point(3, 124);
            this.olvPostsNewsFeed.MultiSelect = false;
            this.olvPostsNewsFeed.Name = "olvPostsNewsFeed";
            this.olvPostsNewsFeed.SelectAllOnControlA = false;
            this.olvPostsNewsFeed.ShowGroups = false;
            this.olvPostsNewsFeed.ShowImagesOnSubItems = true;
            this.olvPostsNewsFeed.ShowItemCountOnGroups = true;
            this.olvPostsNewsFeed.Size = new System.Drawing.Size(1093, 115);
            this.olvPostsNewsFeed.TabIndex = 29;
            this.olvPostsNewsFeed.UseAlternatingBackColors = true;
            this.olvPostsNewsFeed.UseCellFormatEvents = true;
            this.olvPostsNewsFeed.UseCompatibleStateImageBehavior = false;
            this.olvPostsNewsFeed.UseHotItem = true;
            this.olvPostsNewsFeed.UseSubItemCheckBoxes = true;
            this.olvPostsNewsFeed.View = System.Windows.Forms.View.Details;
            this.olvPostsNewsFeed.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPostsNewsFeed.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.olvPosts_ItemChecked);
            this.olvPostsNewsFeed.SelectedIndexChanged += new System.EventHandler(this.olvPosts_SelectedIndexChanged);
            this.olvPostsNewsFeed.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPostsNewsFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumnCreator
            // 
            this.olvColumnCreator.AspectName = "Belongsto";
            this.olvColumnCreator.IsEditable = false;
            this.olvColumnCreator.MinimumWidth = 120;
            this.olvColumnCreator.Text = "Belongs To";
            this.olvColumnCreator.Width = 120;
            // 
            // olvColumnFrom
            // 
            this.olvColumnFrom.AspectName = "FromStakeHolderName";
            this.olvColumnFrom.MinimumWidth = 75;
            this.olvColumnFrom.Text = "From";
            this.olvColumnFrom.Width = 75;
            // 
            // olvColumnTitle
            // 
            this.olvColumnTitle.AspectName = "Title";
            this.olvColumnTitle.FillsFreeSpace = true;
            this.olvColumnTitle.IsEditable = false;
            this.olvColumnTitle.Text = "Post";
            // 
            // olvColumnRead
            // 
            this.olvColumnRead.AspectName = "Read";
            this.olvColumnRead.CheckBoxes = true;
            this.olvColumnRead.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnRead.MinimumWidth = 80;
            this.olvColumnRead.Text = "Read?";
            this.olvColumnRead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnRead.Width = 80;
            // 
            // olvColumnCreated
            // 
            this.olvColumnCreated.AspectName = "CreatedOrUpdatedDate";
            this.olvColumnCreated.Text = "Date";
            this.olvColumnCreated.Width = 91;
            // 
            // olvColumnCreatedOrUpdatedDateLocalized
            // 
            this.olvColumnCreatedOrUpdatedDateLocalized.AspectName = "CreatedOrUpdatedDateLocalized";
            this.olvColumnCreatedOrUpdatedDateLocalized.MinimumWidth = 150;
            this.olvColumnCreatedOrUpdatedDateLocalized.Text = "Localized Date";
            this.olvColumnCreatedOrUpdatedDateLocalized.Width = 200;
            // 
            // olvColumnAddedDate
            // 
            this.olvColumnAddedDate.AspectName = "AddedDate";
            this.olvColumnAddedDate.Text = "Added Date";
            this.olvColumnAddedDate.Width = 144;
            // 
            // olvColumnLaterRead
            // 
            this.olvColumnLaterRead.AspectName = "FollowUp";
            this.olvColumnLaterRead.CheckBoxes = true;
            this.olvColumnLaterRead.MinimumWidth = 115;
            this.olvColumnLaterRead.Text = "Later Read?";
            this.olvColumnLaterRead.Width = 116;
            // 
            // cntmSpecificHolder
            // 
            this.cntmSpecificHolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSelectCurrent,
            this.tsmiViewCurrent,
            this.tsmiGotoFacebook,
            this.tsmiViewAs});
            this.cntmSpecificHolder.Name = "cntmSpecificHolder";
            this.cntmSpecificHolder.Size = new System.Drawing.Size(257, 100);
            // 
            // tsmiSelectCurrent
            // 
            this.tsmiSelectCurrent.Name = "tsmiSelectCurrent";
            this.tsmiSelectCurrent.Size = new System.Drawing.Size(256, 24);
            this.tsmiSelectCurrent.Text = "Select Current ";
            this.tsmiSelectCurrent.Click += new System.EventHandler(this.tsmiSelectCurrent_Click);
            // 
            // tsmiViewCurrent
            // 
            this.tsmiViewCurrent.Name = "tsmiViewCurrent";
            this.tsmiViewCurrent.Size = new System.Drawing.Size(256, 24);
            this.tsmiViewCurrent.Text = "Open summary form";
            this.tsmiViewCurrent.Click += new System.EventHandler(this.tsmiViewCurrent_Click);
            // 
            // tsmiGotoFacebook
            // 
            this.tsmiGotoFacebook.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGotoFacebook.Image")));
            this.tsmiGotoFacebook.Name = "tsmiGotoFacebook";
            this.tsmiGotoFacebook.Size = new System.Drawing.Size(256, 24);
            this.tsmiGotoFacebook.Text = "Go to facebook";
            this.tsmiGotoFacebook.Click += new System.EventHandler(this.tsmiGotoFacebook_Click);
            // 
            // tsmiViewAs
            // 
            this.tsmiViewAs.Name = "tsmiViewAs";
            this.tsmiViewAs.Size = new System.Drawing.Size(256, 24);
            this.tsmiViewAs.Text = "View my profile as this one";
            this.tsmiViewAs.Visible = false;
            this.tsmiViewAs.Click += new System.EventHandler(this.tsmiViewAs_Click);
            // 
            // btnSubscribeMain
            // 
            this.btnSubscribeMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubscribeMain.BackgroundImage = global::FBReader.GUI.Properties.Resources.fbcomments;
            this.btnSubscribeMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSubscribeMain.Location = new System.Drawing.Point(1038, 42);
            this.btnSubscribeMain.Margin = new System.Windows.Forms.Padding(6);
            this.btnSubscribeMain.Name = "btnSubscribeMain";
            this.btnSubscribeMain.Size = new System.Drawing.Size(56, 50);
            this.btnSubscribeMain.TabIndex = 48;
            this.btnSubscribeMain.UseVisualStyleBackColor = true;
            this.btnSubscribeMain.Click += new System.EventHandler(this.btnSubscribeMain_Click);
            // 
            // tsFacebookPostsFilters
            // 
            this.tsFacebookPostsFilters.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.tsFacebookPostsFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNewsFeed,
            this.toolStripSeparator6,
            this.tsbtnStatuses,
            this.toolStripSeparator7,
            this.tsbtnPhotos,
            this.toolStripSeparator8,
            this.tsbtnLikes,
            this.toolStripSeparator9,
            this.tsbtnComments,
            this.toolStripSeparator10,
            this.tsbtnFriends,
            this.toolStripSeparator11,
            this.tsbtnUserDefinedFeedsFilter});
            this.tsFacebookPostsFilters.Location = new System.Drawing.Point(4, 4);
            this.tsFacebookPostsFilters.Name = "tsFacebookPostsFilters";
            this.tsFacebookPostsFilters.Size = new System.Drawing.Size(1092, 29);
            this.tsFacebookPostsFilters.TabIndex = 41;
            this.tsFacebookPostsFilters.Text = "toolStrip4";
            // 
            // tsbtnNewsFeed
            // 
            this.tsbtnNewsFeed.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnNewsFeed.CheckOnClick = true;
            this.tsbtnNewsFeed.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconfeeds;
            this.tsbtnNewsFeed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNewsFeed.Name = "tsbtnNewsFeed";
            this.tsbtnNewsFeed.Size = new System.Drawing.Size(167, 26);
            this.tsbtnNewsFeed.Text = "News Feed Posts";
            this.tsbtnNewsFeed.Click += new System.EventHandler(this.rbtnNewsFeed_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnStatuses
            // 
            this.tsbtnStatuses.CheckOnClick = true;
            this.tsbtnStatuses.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconStatus;
            this.tsbtnStatuses.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStatuses.Name = "tsbtnStatuses";
            this.tsbtnStatuses.Size = new System.Drawing.Size(94, 26);
            this.tsbtnStatuses.Text = "Statuses";
            this.tsbtnStatuses.Click += new System.EventHandler(this.rbtnStatuses_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnPhotos
            // 
            this.tsbtnPhotos.CheckOnClick = true;
            this.tsbtnPhotos.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconTagged;
            this.tsbtnPhotos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPhotos.Name = "tsbtnPhotos";
            this.tsbtnPhotos.Size = new System.Drawing.Size(83, 26);
            this.tsbtnPhotos.Text = "Photos";
            this.tsbtnPhotos.Click += new System.EventHandler(this.rbtnPhotos_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnLikes
            // 
            this.tsbtnLikes.CheckOnClick = true;
            this.tsbtnLikes.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconlikes;
            this.tsbtnLikes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLikes.Name = "tsbtnLikes";
            this.tsbtnLikes.Size = new System.Drawing.Size(73, 26);
            this.tsbtnLikes.Text = "Likes";
            this.tsbtnLikes.Click += new System.EventHandler(this.rbtnLikes_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnComments
            // 
            this.tsbtnComments.CheckOnClick = true;
            this.tsbtnComments.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconComment;
            this.tsbtnComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnComments.Name = "tsbtnComments";
            this.tsbtnComments.Size = new System.Drawing.Size(123, 26);
            this.tsbtnComments.Text = "Commented";
            this.tsbtnComments.Click += new System.EventHandler(this.rbtnComments_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnFriends
            // 
            this.tsbtnFriends.CheckOnClick = true;
            this.tsbtnFriends.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconnewfriends;
            this.tsbtnFriends.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFriends.Name = "tsbtnFriends";
            this.tsbtnFriends.Size = new System.Drawing.Size(133, 26);
            this.tsbtnFriends.Text = "New Friends";
            this.tsbtnFriends.Click += new System.EventHandler(this.rbtnFriends_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnUserDefinedFeedsFilter
            // 
            this.tsbtnUserDefinedFeedsFilter.CheckOnClick = true;
            this.tsbtnUserDefinedFeedsFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUserDefinedFeedsFilter.Name = "tsbtnUserDefinedFeedsFilter";
            this.tsbtnUserDefinedFeedsFilter.Size = new System.Drawing.Size(119, 26);
            this.tsbtnUserDefinedFeedsFilter.Text = "User Defined";
            this.tsbtnUserDefinedFeedsFilter.Click += new System.EventHandler(this.tsbtnUserDefinedFeedsFilter_Click);
            // 
            // btnMarkFollowupNewsFeed
            // 
            this.btnMarkFollowupNewsFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkFollowupNewsFeed.Image = global::FBReader.GUI.Properties.Resources.hearth;
            this.btnMarkFollowupNewsFeed.Location = new System.Drawing.Point(981, 42);
            this.btnMarkFollowupNewsFeed.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkFollowupNewsFeed.Name = "btnMarkFollowupNewsFeed";
            this.btnMarkFollowupNewsFeed.Size = new System.Drawing.Size(56, 50);
            this.btnMarkFollowupNewsFeed.TabIndex = 40;
            this.btnMarkFollowupNewsFeed.UseVisualStyleBackColor = true;
            this.btnMarkFollowupNewsFeed.Click += new System.EventHandler(this.btnFollowupPostMark_Click);
            // 
            // btnNewsFeedRefresh
            // 
            this.btnNewsFeedRefresh.BackgroundImage = global::FBReader.GUI.Properties.Resources.refresh1;
            this.btnNewsFeedRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNewsFeedRefresh.Location = new System.Drawing.Point(4, 57);
            this.btnNewsFeedRefresh.Name = "btnNewsFeedRefresh";
            this.btnNewsFeedRefresh.Size = new System.Drawing.Size(48, 42);
            this.btnNewsFeedRefresh.TabIndex = 39;
            this.btnNewsFeedRefresh.UseVisualStyleBackColor = true;
            this.btnNewsFeedRefresh.Click += new System.EventHandler(this.btnNewsFeedRefresh_Click);
            // 
            // pbrefresh1
            // 
            this.pbrefresh1.Image = ((System.Drawing.Image)(resources.GetObject("pbrefresh1.Image")));
            this.pbrefresh1.Location = new System.Drawing.Point(57, 64);
            this.pbrefresh1.Name = "pbrefresh1";
            this.pbrefresh1.Size = new System.Drawing.Size(29, 30);
            this.pbrefresh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbrefresh1.TabIndex = 38;
            this.pbrefresh1.TabStop = false;
            this.pbrefresh1.Visible = false;
            // 
            // chkbUnreadpostsNewsFeed
            // 
            this.chkbUnreadpostsNewsFeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbUnreadpostsNewsFeed.AutoEllipsis = true;
            this.chkbUnreadpostsNewsFeed.Checked = true;
            this.chkbUnreadpostsNewsFeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbUnreadpostsNewsFeed.Location = new System.Drawing.Point(93, 39);
            this.chkbUnreadpostsNewsFeed.Margin = new System.Windows.Forms.Padding(4);
            this.chkbUnreadpostsNewsFeed.Name = "chkbUnreadpostsNewsFeed";
            this.chkbUnreadpostsNewsFeed.Size = new System.Drawing.Size(678, 27);
            this.chkbUnreadpostsNewsFeed.TabIndex = 20;
            this.chkbUnreadpostsNewsFeed.Text = "Show unread posts only";
            this.chkbUnreadpostsNewsFeed.UseVisualStyleBackColor = true;
            this.chkbUnreadpostsNewsFeed.CheckedChanged += new System.EventHandler(this.chkbUnreadpostsNewsFeed_CheckedChanged);
            this.chkbUnreadpostsNewsFeed.Click += new System.EventHandler(this.chkbUnreadposts_Click);
            // 
            // chkbWhenToMarkAsReadNewsFeed
            // 
            this.chkbWhenToMarkAsReadNewsFeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbWhenToMarkAsReadNewsFeed.AutoEllipsis = true;
            this.chkbWhenToMarkAsReadNewsFeed.Location = new System.Drawing.Point(93, 65);
            this.chkbWhenToMarkAsReadNewsFeed.Margin = new System.Windows.Forms.Padding(4);
            this.chkbWhenToMarkAsReadNewsFeed.Name = "chkbWhenToMarkAsReadNewsFeed";
            this.chkbWhenToMarkAsReadNewsFeed.Size = new System.Drawing.Size(719, 27);
            this.chkbWhenToMarkAsReadNewsFeed.TabIndex = 21;
            this.chkbWhenToMarkAsReadNewsFeed.Text = "Mark a post as read as soon as it viewed";
            this.chkbWhenToMarkAsReadNewsFeed.UseVisualStyleBackColor = true;
            this.chkbWhenToMarkAsReadNewsFeed.CheckedChanged += new System.EventHandler(this.chkbWhenToMarkAsRead);
            // 
            // btnMarkAllPostsAsRead
            // 
            this.btnMarkAllPostsAsRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkAllPostsAsRead.Location = new System.Drawing.Point(822, 42);
            this.btnMarkAllPostsAsRead.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkAllPostsAsRead.Name = "btnMarkAllPostsAsRead";
            this.btnMarkAllPostsAsRead.Size = new System.Drawing.Size(156, 50);
            this.btnMarkAllPostsAsRead.TabIndex = 10;
            this.btnMarkAllPostsAsRead.Text = "Mark all as read";
            this.btnMarkAllPostsAsRead.UseVisualStyleBackColor = true;
            this.btnMarkAllPostsAsRead.Click += new System.EventHandler(this.btnMarkAllPostsAsRead_Click);
            // 
            // tpInbox
            // 
            this.tpInbox.Controls.Add(this.chkbRemoveReadInbox);
            this.tpInbox.Controls.Add(this.btnRefreshInbox);
            this.tpInbox.Controls.Add(this.pbrefreshInbox);
            this.tpInbox.Controls.Add(this.chkbUnreadpostsInbox);
            this.tpInbox.Controls.Add(this.chkbWhenToMarkAsReadInbox);
            this.tpInbox.Controls.Add(this.btnMarkAllPostsAsReadInbox);
            this.tpInbox.Controls.Add(this.olvMailPosts);
            this.tpInbox.ImageIndex = 9;
            this.tpInbox.Location = new System.Drawing.Point(4, 39);
            this.tpInbox.Name = "tpInbox";
            this.tpInbox.Padding = new System.Windows.Forms.Padding(3);
            this.tpInbox.Size = new System.Drawing.Size(1100, 242);
            this.tpInbox.TabIndex = 6;
            this.tpInbox.Text = "Inbox";
            this.tpInbox.UseVisualStyleBackColor = true;
            // 
            // chkbRemoveReadInbox
            // 
            this.chkbRemoveReadInbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbRemoveReadInbox.AutoEllipsis = true;
            this.chkbRemoveReadInbox.Location = new System.Drawing.Point(102, 63);
            this.chkbRemoveReadInbox.Margin = new System.Windows.Forms.Padding(4);
            this.chkbRemoveReadInbox.Name = "chkbRemoveReadInbox";
            this.chkbRemoveReadInbox.Size = new System.Drawing.Size(771, 27);
            this.chkbRemoveReadInbox.TabIndex = 54;
            this.chkbRemoveReadInbox.Text = "Remove post from list after it read (keep only unread)";
            this.chkbRemoveReadInbox.UseVisualStyleBackColor = true;
            // 
            // btnRefreshInbox
            // 
            this.btnRefreshInbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshInbox.BackgroundImage")));
            this.btnRefreshInbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefreshInbox.Location = new System.Drawing.Point(8, 29);
            this.btnRefreshInbox.Name = "btnRefreshInbox";
            this.btnRefreshInbox.Size = new System.Drawing.Size(48, 42);
            this.btnRefreshInbox.TabIndex = 48;
            this.btnRefreshInbox.UseVisualStyleBackColor = true;
            this.btnRefreshInbox.Click += new System.EventHandler(this.btnRefreshInbox_Click);
            // 
            // pbrefreshInbox
            // 
            this.pbrefreshInbox.Image = ((System.Drawing.Image)(resources.GetObject("pbrefreshInbox.Image")));
            this.pbrefreshInbox.Location = new System.Drawing.Point(61, 35);
            this.pbrefreshInbox.Name = "pbrefreshInbox";
            this.pbrefreshInbox.Size = new System.Drawing.Size(30, 30);
            this.pbrefreshInbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbrefreshInbox.TabIndex = 47;
            this.pbrefreshInbox.TabStop = false;
            this.pbrefreshInbox.Visible = false;
            // 
            // chkbUnreadpostsInbox
            // 
            this.chkbUnreadpostsInbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbUnreadpostsInbox.AutoEllipsis = true;
            this.chkbUnreadpostsInbox.Checked = true;
            this.chkbUnreadpostsInbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbUnreadpostsInbox.Location = new System.Drawing.Point(102, 4);
            this.chkbUnreadpostsInbox.Margin = new System.Windows.Forms.Padding(4);
            this.chkbUnreadpostsInbox.Name = "chkbUnreadpostsInbox";
            this.chkbUnreadpostsInbox.Size = new System.Drawing.Size(788, 32);
            this.chkbUnreadpostsInbox.TabIndex = 45;
            this.chkbUnreadpostsInbox.Text = "Show unread posts only";
            this.chkbUnreadpostsInbox.UseVisualStyleBackColor = true;
            this.chkbUnreadpostsInbox.CheckedChanged += new System.EventHandler(this.chkbUnreadpostsInbox_CheckedChanged);
            this.chkbUnreadpostsInbox.Click += new System.EventHandler(this.chkbUnreadposts_Click);
            // 
            // chkbWhenToMarkAsReadInbox
            // 
            this.chkbWhenToMarkAsReadInbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbWhenToMarkAsReadInbox.AutoEllipsis = true;
            this.chkbWhenToMarkAsReadInbox.Location = new System.Drawing.Point(102, 35);
            this.chkbWhenToMarkAsReadInbox.Margin = new System.Windows.Forms.Padding(4);
            this.chkbWhenToMarkAsReadInbox.Name = "chkbWhenToMarkAsReadInbox";
            this.chkbWhenToMarkAsReadInbox.Size = new System.Drawing.Size(788, 27);
            this.chkbWhenToMarkAsReadInbox.TabIndex = 46;
            this.chkbWhenToMarkAsReadInbox.Text = "Mark a post as read as soon as it viewed";
            this.chkbWhenToMarkAsReadInbox.UseVisualStyleBackColor = true;
            this.chkbWhenToMarkAsReadInbox.Click += new System.EventHandler(this.chkbWhenToMarkAsRead);
            // 
            // btnMarkAllPostsAsReadInbox
            // 
            this.btnMarkAllPostsAsReadInbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkAllPostsAsReadInbox.Location = new System.Drawing.Point(943, 10);
            this.btnMarkAllPostsAsReadInbox.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkAllPostsAsReadInbox.Name = "btnMarkAllPostsAsReadInbox";
            this.btnMarkAllPostsAsReadInbox.Size = new System.Drawing.Size(154, 50);
            this.btnMarkAllPostsAsReadInbox.TabIndex = 44;
            this.btnMarkAllPostsAsReadInbox.Text = "Mark all as read";
            this.btnMarkAllPostsAsReadInbox.UseVisualStyleBackColor = true;
            this.btnMarkAllPostsAsReadInbox.Click += new System.EventHandler(this.btnMarkAllPostsAsReadInbox_Click);
            // 
            // olvMailPosts
            // 
            this.olvMailPosts.AllColumns.Add(this.olvColumn2);
            this.olvMailPosts.AllColumns.Add(this.olvColumn5);
            this.olvMailPosts.AllColumns.Add(this.olvColumnMessage);
            this.olvMailPosts.AllColumns.Add(this.olvColumn14);
            this.olvMailPosts.AllColumns.Add(this.olvColumn16);
            this.olvMailPosts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvMailPosts.CheckedAspectName = "Read";
            this.olvMailPosts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn2,
            this.olvColumn5,
            this.olvColumnMessage,
            this.olvColumn14,
            this.olvColumn16});
            this.olvMailPosts.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvMailPosts.EmptyListMsg = "No inbox items to display";
            this.olvMailPosts.FullRowSelect = true;
            this.olvMailPosts.GridLines = true;
            this.olvMailPosts.Location = new System.Drawing.Point(3, 94);
            this.olvMailPosts.MinimumSize = new System.Drawing.Size(4, 100);
            this.olvMailPosts.MultiSelect = false;
            this.olvMailPosts.Name = "olvMailPosts";
            this.olvMailPosts.SelectAllOnControlA = false;
            this.olvMailPosts.ShowGroups = false;
            this.olvMailPosts.ShowImagesOnSubItems = true;
            this.olvMailPosts.ShowItemCountOnGroups = true;
            this.olvMailPosts.Size = new System.Drawing.Size(1094, 141);
            this.olvMailPosts.TabIndex = 43;
            this.olvMailPosts.UseAlternatingBackColors = true;
            this.olvMailPosts.UseCellFormatEvents = true;
            this.olvMailPosts.UseCompatibleStateImageBehavior = false;
            this.olvMailPosts.UseHotItem = true;
            this.olvMailPosts.UseSubItemCheckBoxes = true;
            this.olvMailPosts.View = System.Windows.Forms.View.Details;
            this.olvMailPosts.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvMailPosts_FormatCell);
            this.olvMailPosts.SelectedIndexChanged += new System.EventHandler(this.olvMailPosts_SelectedIndexChanged);
            this.olvMailPosts.DoubleClick += new System.EventHandler(this.olvMailPosts_DoubleClick);
            this.olvMailPosts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "From";
            this.olvColumn2.IsEditable = false;
            this.olvColumn2.MinimumWidth = 120;
            this.olvColumn2.Text = "From";
            this.olvColumn2.Width = 120;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "CustomParticipants";
            this.olvColumn5.MaximumWidth = 250;
            this.olvColumn5.MinimumWidth = 120;
            this.olvColumn5.Text = "Participants";
            this.olvColumn5.Width = 250;
            // 
            // olvColumnMessage
            // 
            this.olvColumnMessage.AspectName = "Message";
            this.olvColumnMessage.FillsFreeSpace = true;
            this.olvColumnMessage.MinimumWidth = 200;
            this.olvColumnMessage.Text = "Message";
            this.olvColumnMessage.Width = 200;
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = "Update";
            this.olvColumn14.IsEditable = false;
            this.olvColumn14.MinimumWidth = 130;
            this.olvColumn14.Text = "Last Update";
            this.olvColumn14.Width = 130;
            // 
            // olvColumn16
            // 
            this.olvColumn16.AspectName = "TotalUnread";
            this.olvColumn16.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn16.MinimumWidth = 130;
            this.olvColumn16.Text = "Unread Posts";
            this.olvColumn16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn16.Width = 130;
            // 
            // tpNotifications
            // 
            this.tpNotifications.Controls.Add(this.chkbRemoveReadNotifications);
            this.tpNotifications.Controls.Add(this.btnMarkFollowUpNotification);
            this.tpNotifications.Controls.Add(this.btnRefreshNotifications);
            this.tpNotifications.Controls.Add(this.chkbWhenToMarkAsReadNotifications);
            this.tpNotifications.Controls.Add(this.picLoadingRefresh);
            this.tpNotifications.Controls.Add(this.btnMarkAllPostsAsReadRSSNotifications);
            this.tpNotifications.Controls.Add(this.olvRSSNotifications);
            this.tpNotifications.Controls.Add(this.tsNotificationPostsFilter);
            this.tpNotifications.Controls.Add(this.chkbUnreadpostsNotifications);
            this.tpNotifications.ImageIndex = 10;
            this.tpNotifications.Location = new System.Drawing.Point(4, 39);
            this.tpNotifications.Name = "tpNotifications";
            this.tpNotifications.Size = new System.Drawing.Size(1100, 242);
            this.tpNotifications.TabIndex = 2;
            this.tpNotifications.Text = "Notifications";
            this.tpNotifications.UseVisualStyleBackColor = true;
            // 
            // chkbRemoveReadNotifications
            // 
            this.chkbRemoveReadNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbRemoveReadNotifications.AutoEllipsis = true;
            this.chkbRemoveReadNotifications.Location = new System.Drawing.Point(97, 86);
            this.chkbRemoveReadNotifications.Margin = new System.Windows.Forms.Padding(4);
            this.chkbRemoveReadNotifications.Name = "chkbRemoveReadNotifications";
            this.chkbRemoveReadNotifications.Size = new System.Drawing.Size(771, 27);
            this.chkbRemoveReadNotifications.TabIndex = 53;
            this.chkbRemoveReadNotifications.Text = "Remove post from list after it read (keep only unread)";
            this.chkbRemoveReadNotifications.UseVisualStyleBackColor = true;
            // 
            // btnMarkFollowUpNotification
            // 
            this.btnMarkFollowUpNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkFollowUpNotification.Image = global::FBReader.GUI.Properties.Resources.hearth;
            this.btnMarkFollowUpNotification.Location = new System.Drawing.Point(1038, 32);
            this.btnMarkFollowUpNotification.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkFollowUpNotification.Name = "btnMarkFollowUpNotification";
            this.btnMarkFollowUpNotification.Size = new System.Drawing.Size(56, 50);
            this.btnMarkFollowUpNotification.TabIndex = 49;
            this.btnMarkFollowUpNotification.UseVisualStyleBackColor = true;
            this.btnMarkFollowUpNotification.Click += new System.EventHandler(this.btnFollowupPostMark_Click);
            // 
            // btnRefreshNotifications
            // 
            this.btnRefreshNotifications.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshNotifications.BackgroundImage")));
            this.btnRefreshNotifications.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefreshNotifications.Location = new System.Drawing.Point(3, 50);
            this.btnRefreshNotifications.Name = "btnRefreshNotifications";
            this.btnRefreshNotifications.Size = new System.Drawing.Size(48, 42);
            this.btnRefreshNotifications.TabIndex = 38;
            this.btnRefreshNotifications.UseVisualStyleBackColor = true;
            this.btnRefreshNotifications.Click += new System.EventHandler(this.btnRefreshNotifications_Click);
            // 
            // chkbWhenToMarkAsReadNotifications
            // 
            this.chkbWhenToMarkAsReadNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbWhenToMarkAsReadNotifications.AutoEllipsis = true;
            this.chkbWhenToMarkAsReadNotifications.Location = new System.Drawing.Point(97, 59);
            this.chkbWhenToMarkAsReadNotifications.Margin = new System.Windows.Forms.Padding(4);
            this.chkbWhenToMarkAsReadNotifications.Name = "chkbWhenToMarkAsReadNotifications";
            this.chkbWhenToMarkAsReadNotifications.Size = new System.Drawing.Size(771, 27);
            this.chkbWhenToMarkAsReadNotifications.TabIndex = 42;
            this.chkbWhenToMarkAsReadNotifications.Text = "Mark a post as read as soon as it viewed";
            this.chkbWhenToMarkAsReadNotifications.UseVisualStyleBackColor = true;
            this.chkbWhenToMarkAsReadNotifications.Click += new System.EventHandler(this.chkbWhenToMarkAsRead);
            // 
            // picLoadingRefresh
            // 
            this.picLoadingRefresh.Image = ((System.Drawing.Image)(resources.GetObject("picLoadingRefresh.Image")));
            this.picLoadingRefresh.Location = new System.Drawing.Point(56, 56);
            this.picLoadingRefresh.Name = "picLoadingRefresh";
            this.picLoadingRefresh.Size = new System.Drawing.Size(30, 30);
            this.picLoadingRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoadingRefresh.TabIndex = 37;
            this.picLoadingRefresh.TabStop = false;
            this.picLoadingRefresh.Visible = false;
            // 
            // btnMarkAllPostsAsReadRSSNotifications
            // 
            this.btnMarkAllPostsAsReadRSSNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkAllPostsAsReadRSSNotifications.Location = new System.Drawing.Point(878, 32);
            this.btnMarkAllPostsAsReadRSSNotifications.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkAllPostsAsReadRSSNotifications.Name = "btnMarkAllPostsAsReadRSSNotifications";
            this.btnMarkAllPostsAsReadRSSNotifications.Size = new System.Drawing.Size(159, 50);
            this.btnMarkAllPostsAsReadRSSNotifications.TabIndex = 43;
            this.btnMarkAllPostsAsReadRSSNotifications.Text = "Mark all as read";
            this.btnMarkAllPostsAsReadRSSNotifications.UseVisualStyleBackColor = true;
            this.btnMarkAllPostsAsReadRSSNotifications.Click += new System.EventHandler(this.btnMarkAllPostsAsReadRSS_Click);
            // 
            // olvRSSNotifications
            // 
            this.olvRSSNotifications.AllColumns.Add(this.columnHeaderTitle);
            this.olvRSSNotifications.AllColumns.Add(this.columnFeed);
            this.olvRSSNotifications.AllColumns.Add(this.columnPubDate);
            this.olvRSSNotifications.AllColumns.Add(this.olvRead);
            this.olvRSSNotifications.AllColumns.Add(this.columnAddedDate);
            this.olvRSSNotifications.AllColumns.Add(this.columnHeader16);
            this.olvRSSNotifications.AllowColumnReorder = true;
            this.olvRSSNotifications.AllowDrop = true;
            this.olvRSSNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvRSSNotifications.CheckedAspectName = "Read";
            this.olvRSSNotifications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTitle,
            this.columnFeed,
            this.columnPubDate});
            this.olvRSSNotifications.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvRSSNotifications.EmptyListMsg = "No notifications to display";
            this.olvRSSNotifications.FullRowSelect = true;
            this.olvRSSNotifications.GridLines = true;
            this.olvRSSNotifications.HeaderUsesThemes = false;
            this.olvRSSNotifications.HeaderWordWrap = true;
            this.olvRSSNotifications.HideSelection = false;
            this.olvRSSNotifications.IncludeColumnHeadersInCopy = true;
            this.olvRSSNotifications.Location = new System.Drawing.Point(4, 116);
            this.olvRSSNotifications.Margin = new System.Windows.Forms.Padding(4);
            this.olvRSSNotifications.MinimumSize = new System.Drawing.Size(4, 90);
            this.olvRSSNotifications.MultiSelect = false;
            this.olvRSSNotifications.Name = "olvRSSNotifications";
            this.olvRSSNotifications.OverlayText.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.olvRSSNotifications.OverlayText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.olvRSSNotifications.OverlayText.BorderWidth = 2F;
            this.olvRSSNotifications.OverlayText.Rotation = -20;
            this.olvRSSNotifications.OverlayText.Text = "";
            this.olvRSSNotifications.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.olvRSSNotifications.ShowCommandMenuOnRightClick = true;
            this.olvRSSNotifications.ShowGroups = false;
            this.olvRSSNotifications.ShowImagesOnSubItems = true;
            this.olvRSSNotifications.ShowItemCountOnGroups = true;
            this.olvRSSNotifications.ShowItemToolTips = true;
            this.olvRSSNotifications.Size = new System.Drawing.Size(1090, 118);
            this.olvRSSNotifications.SortGroupItemsByPrimaryColumn = false;
            this.olvRSSNotifications.TabIndex = 39;
            this.olvRSSNotifications.UseAlternatingBackColors = true;
            this.olvRSSNotifications.UseCellFormatEvents = true;
            this.olvRSSNotifications.UseCompatibleStateImageBehavior = false;
            this.olvRSSNotifications.UseFiltering = true;
            this.olvRSSNotifications.UseHotItem = true;
            this.olvRSSNotifications.UseSubItemCheckBoxes = true;
            this.olvRSSNotifications.View = System.Windows.Forms.View.Details;
            this.olvRSSNotifications.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvRSSPosts_FormatCell);
            this.olvRSSNotifications.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.olvRSSNotifications_ItemChecked);
            this.olvRSSNotifications.SelectedIndexChanged += new System.EventHandler(this.olvRSSNotifications_SelectedIndexChanged);
            this.olvRSSNotifications.DoubleClick += new System.EventHandler(this.olvRSSNotifications_DoubleClick);
            this.olvRSSNotifications.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // columnHeaderTitle
            // 
            this.columnHeaderTitle.AspectName = "Title";
            this.columnHeaderTitle.FillsFreeSpace = true;
            this.columnHeaderTitle.MinimumWidth = 100;
            this.columnHeaderTitle.Text = "Title";
            this.columnHeaderTitle.ToolTipText = "";
            this.columnHeaderTitle.Width = 140;
            this.columnHeaderTitle.WordWrap = true;
            // 
            // columnFeed
            // 
            this.columnFeed.AspectName = "FeedName";
            this.columnFeed.HeaderForeColor = System.Drawing.Color.Black;
            this.columnFeed.Text = "Feed Name";
            this.columnFeed.Width = 150;
            // 
            // columnPubDate
            // 
            this.columnPubDate.AspectName = "Date";
            this.columnPubDate.Text = "Published Date";
            this.columnPubDate.Width = 150;
            // 
            // olvRead
            // 
            this.olvRead.AspectName = "Read";
            this.olvRead.CheckBoxes = true;
            this.olvRead.DisplayIndex = 3;
            this.olvRead.HeaderImageKey = "";
            this.olvRead.IsTileViewColumn = true;
            this.olvRead.IsVisible = false;
            this.olvRead.MinimumWidth = 75;
            this.olvRead.Text = "Read";
            this.olvRead.Width = 75;
            // 
            // columnAddedDate
            // 
            this.columnAddedDate.AspectName = "AddedDate";
            this.columnAddedDate.AspectToStringFormat = "";
            this.columnAddedDate.DisplayIndex = 4;
            this.columnAddedDate.IsVisible = false;
            this.columnAddedDate.Text = "Added Date";
            this.columnAddedDate.Width = 121;
            // 
            // columnHeader16
            // 
            this.columnHeader16.AspectName = "FollowUp";
            this.columnHeader16.AspectToStringFormat = "";
            this.columnHeader16.CheckBoxes = true;
            this.columnHeader16.DisplayIndex = 5;
            this.columnHeader16.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader16.IsVisible = false;
            this.columnHeader16.Text = "Later Read?";
            this.columnHeader16.Width = 100;
            // 
            // columnAddedDateRSS
            // 
            this.columnAddedDateRSS.AspectName = "AddedDate";
            this.columnAddedDateRSS.AspectToStringFormat = "";
            this.columnAddedDateRSS.DisplayIndex = 4;
            this.columnAddedDateRSS.IsVisible = false;
            this.columnAddedDateRSS.Text = "Added Date";
            this.columnAddedDateRSS.Width = 121;
            // 
            // columnHeader16RSS
            // 
            this.columnHeader16RSS.AspectName = "FollowUp";
            this.columnHeader16RSS.AspectToStringFormat = "";
            this.columnHeader16RSS.CheckBoxes = true;
            this.columnHeader16RSS.DisplayIndex = 5;
            this.columnHeader16RSS.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader16RSS.IsVisible = false;
            this.columnHeader16RSS.Text = "Later Read?";
            this.columnHeader16RSS.Width = 100;
            // 
            // tsNotificationPostsFilter
            // 
            this.tsNotificationPostsFilter.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.tsNotificationPostsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNotificationsAll,
            this.toolStripSeparator12,
            this.tsbtnNotificationsCommented,
            this.toolStripSeparator13,
            this.tsbtnNotificationsPosted,
            this.toolStripSeparator15,
            this.tsbtnNotificationsLikes,
            this.toolStripSeparator17,
            this.tsbtnNotificationsUserDefined});
            this.tsNotificationPostsFilter.Location = new System.Drawing.Point(0, 0);
            this.tsNotificationPostsFilter.Name = "tsNotificationPostsFilter";
            this.tsNotificationPostsFilter.Size = new System.Drawing.Size(1100, 29);
            this.tsNotificationPostsFilter.TabIndex = 50;
            this.tsNotificationPostsFilter.Text = "toolStrip5";
            // 
            // tsbtnNotificationsAll
            // 
            this.tsbtnNotificationsAll.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnNotificationsAll.CheckOnClick = true;
            this.tsbtnNotificationsAll.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconfnotifications;
            this.tsbtnNotificationsAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNotificationsAll.Name = "tsbtnNotificationsAll";
            this.tsbtnNotificationsAll.Size = new System.Drawing.Size(56, 26);
            this.tsbtnNotificationsAll.Text = "All";
            this.tsbtnNotificationsAll.Click += new System.EventHandler(this.rbtnAllNotifications_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnNotificationsCommented
            // 
            this.tsbtnNotificationsCommented.CheckOnClick = true;
            this.tsbtnNotificationsCommented.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconComment;
            this.tsbtnNotificationsCommented.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNotificationsCommented.Name = "tsbtnNotificationsCommented";
            this.tsbtnNotificationsCommented.Size = new System.Drawing.Size(187, 26);
            this.tsbtnNotificationsCommented.Text = "Commented on your";
            this.tsbtnNotificationsCommented.Click += new System.EventHandler(this.rbtnNotificationCommentedOn_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnNotificationsPosted
            // 
            this.tsbtnNotificationsPosted.CheckOnClick = true;
            this.tsbtnNotificationsPosted.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconComment;
            this.tsbtnNotificationsPosted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNotificationsPosted.Name = "tsbtnNotificationsPosted";
            this.tsbtnNotificationsPosted.Size = new System.Drawing.Size(147, 26);
            this.tsbtnNotificationsPosted.Text = "Posted on your";
            this.tsbtnNotificationsPosted.Click += new System.EventHandler(this.rbtnNotificationPosted_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnNotificationsLikes
            // 
            this.tsbtnNotificationsLikes.CheckOnClick = true;
            this.tsbtnNotificationsLikes.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconlikes;
            this.tsbtnNotificationsLikes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNotificationsLikes.Name = "tsbtnNotificationsLikes";
            this.tsbtnNotificationsLikes.Size = new System.Drawing.Size(73, 26);
            this.tsbtnNotificationsLikes.Text = "Likes";
            this.tsbtnNotificationsLikes.Click += new System.EventHandler(this.rbtnNotificationsLikes_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbtnNotificationsUserDefined
            // 
            this.tsbtnNotificationsUserDefined.CheckOnClick = true;
            this.tsbtnNotificationsUserDefined.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNotificationsUserDefined.Name = "tsbtnNotificationsUserDefined";
            this.tsbtnNotificationsUserDefined.Size = new System.Drawing.Size(119, 26);
            this.tsbtnNotificationsUserDefined.Text = "User Defined";
            this.tsbtnNotificationsUserDefined.Click += new System.EventHandler(this.tsbtnNotificationsUserDefined_Click);
            // 
            // chkbUnreadpostsNotifications
            // 
            this.chkbUnreadpostsNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbUnreadpostsNotifications.AutoEllipsis = true;
            this.chkbUnreadpostsNotifications.Checked = true;
            this.chkbUnreadpostsNotifications.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbUnreadpostsNotifications.Location = new System.Drawing.Point(97, 29);
            this.chkbUnreadpostsNotifications.Margin = new System.Windows.Forms.Padding(4);
            this.chkbUnreadpostsNotifications.Name = "chkbUnreadpostsNotifications";
            this.chkbUnreadpostsNotifications.Size = new System.Drawing.Size(771, 30);
            this.chkbUnreadpostsNotifications.TabIndex = 41;
            this.chkbUnreadpostsNotifications.Text = "Show unread posts only";
            this.chkbUnreadpostsNotifications.UseVisualStyleBackColor = true;
            this.chkbUnreadpostsNotifications.CheckedChanged += new System.EventHandler(this.chkbUnreadpostsNotifications_CheckedChanged);
            this.chkbUnreadpostsNotifications.Click += new System.EventHandler(this.chkbUnreadposts_Click);
            // 
            // tpPostsSubscriptions
            // 
            this.tpPostsSubscriptions.Controls.Add(this.chkbRemoveReadSubscription);
            this.tpPostsSubscriptions.Controls.Add(this.olvSubscriptions);
            this.tpPostsSubscriptions.Controls.Add(this.btnSubscribe);
            this.tpPostsSubscriptions.Controls.Add(this.btnRefreshMonitored);
            this.tpPostsSubscriptions.Controls.Add(this.pbMonitored);
            this.tpPostsSubscriptions.Controls.Add(this.chkbUnreadpostsMonitored);
            this.tpPostsSubscriptions.Controls.Add(this.chkbWhenToMarkAsReadMonitored);
            this.tpPostsSubscriptions.Controls.Add(this.btnMarkAllCommentsAsRead);
            this.tpPostsSubscriptions.ImageIndex = 15;
            this.tpPostsSubscriptions.Location = new System.Drawing.Point(4, 39);
            this.tpPostsSubscriptions.Name = "tpPostsSubscriptions";
            this.tpPostsSubscriptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpPostsSubscriptions.Size = new System.Drawing.Size(1100, 242);
            this.tpPostsSubscriptions.TabIndex = 8;
            this.tpPostsSubscriptions.Text = "Subscriptions";
            this.tpPostsSubscriptions.UseVisualStyleBackColor = true;
            // 
            // chkbRemoveReadSubscription
            // 
            this.chkbRemoveReadSubscription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbRemoveReadSubscription.AutoEllipsis = true;
            this.chkbRemoveReadSubscription.Location = new System.Drawing.Point(93, 61);
            this.chkbRemoveReadSubscription.Margin = new System.Windows.Forms.Padding(4);
            this.chkbRemoveReadSubscription.Name = "chkbRemoveReadSubscription";
            this.chkbRemoveReadSubscription.Size = new System.Drawing.Size(771, 27);
            this.chkbRemoveReadSubscription.TabIndex = 52;
            this.chkbRemoveReadSubscription.Text = "Remove post from list after it read (keep only unread)";
            this.chkbRemoveReadSubscription.UseVisualStyleBackColor = true;
            // 
            // olvSubscriptions
            // 
            this.olvSubscriptions.AllColumns.Add(this.olvColumn7);
            this.olvSubscriptions.AllColumns.Add(this.olvColumn8);
            this.olvSubscriptions.AllColumns.Add(this.olvColumn9);
            this.olvSubscriptions.AllColumns.Add(this.Read);
            this.olvSubscriptions.AllColumns.Add(this.olvColumnUnread);
            this.olvSubscriptions.AllColumns.Add(this.Created);
            this.olvSubscriptions.AllColumns.Add(this.localized);
            this.olvSubscriptions.AllColumns.Add(this.added);
            this.olvSubscriptions.AllColumns.Add(this.followup);
            this.olvSubscriptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvSubscriptions.CheckedAspectName = "Read";
            this.olvSubscriptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9,
            this.Read,
            this.olvColumnUnread,
            this.Created,
            this.localized,
            this.added,
            this.followup});
            this.olvSubscriptions.ContextMenuStrip = this.cntmSpecificHolder;
            this.olvSubscriptions.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvSubscriptions.EmptyListMsg = "No posts to display";
            this.olvSubscriptions.FullRowSelect = true;
            this.olvSubscriptions.GridLines = true;
            this.olvSubscriptions.Location = new System.Drawing.Point(3, 91);
            this.olvSubscriptions.MinimumSize = new System.Drawing.Size(4, 116);
            this.olvSubscriptions.MultiSelect = false;
            this.olvSubscriptions.Name = "olvSubscriptions";
            this.olvSubscriptions.SelectAllOnControlA = false;
            this.olvSubscriptions.ShowGroups = false;
            this.olvSubscriptions.ShowImagesOnSubItems = true;
            this.olvSubscriptions.ShowItemCountOnGroups = true;
            this.olvSubscriptions.Size = new System.Drawing.Size(1093, 140);
            this.olvSubscriptions.TabIndex = 44;
            this.olvSubscriptions.UseAlternatingBackColors = true;
            this.olvSubscriptions.UseCellFormatEvents = true;
            this.olvSubscriptions.UseCompatibleStateImageBehavior = false;
            this.olvSubscriptions.UseHotItem = true;
            this.olvSubscriptions.UseSubItemCheckBoxes = true;
            this.olvSubscriptions.View = System.Windows.Forms.View.Details;
            this.olvSubscriptions.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvSubscriptions_FormatCell);
            this.olvSubscriptions.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.olvPosts_ItemChecked);
            this.olvSubscriptions.SelectedIndexChanged += new System.EventHandler(this.olvSubscriptions_SelectedIndexChanged);
            this.olvSubscriptions.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvSubscriptions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Belongsto";
            this.olvColumn7.IsEditable = false;
            this.olvColumn7.MinimumWidth = 120;
            this.olvColumn7.Text = "Belongs To";
            this.olvColumn7.Width = 120;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "FromStakeHolderName";
            this.olvColumn8.MinimumWidth = 75;
            this.olvColumn8.Text = "From";
            this.olvColumn8.Width = 75;
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "Title";
            this.olvColumn9.FillsFreeSpace = true;
            this.olvColumn9.IsEditable = false;
            this.olvColumn9.Text = "Post";
            // 
            // Read
            // 
            this.Read.AspectName = "Read";
            this.Read.CheckBoxes = true;
            this.Read.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Read.MinimumWidth = 80;
            this.Read.Text = "Read?";
            this.Read.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Read.Width = 80;
            // 
            // olvColumnUnread
            // 
            this.olvColumnUnread.AspectName = "UnreadCommentsCount";
            this.olvColumnUnread.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnUnread.MinimumWidth = 170;
            this.olvColumnUnread.Text = "Unread Comments";
            this.olvColumnUnread.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnUnread.Width = 170;
            // 
            // Created
            // 
            this.Created.AspectName = "CreatedOrUpdatedDate";
            this.Created.Text = "Date";
            this.Created.Width = 91;
            // 
            // localized
            // 
            this.localized.AspectName = "CreatedOrUpdatedDateLocalized";
            this.localized.MinimumWidth = 150;
            this.localized.Text = "Localized Date";
            this.localized.Width = 200;
            // 
            // added
            // 
            this.added.AspectName = "AddedDate";
            this.added.Text = "Added Date";
            this.added.Width = 144;
            // 
            // followup
            // 
            this.followup.AspectName = "FollowUp";
            this.followup.CheckBoxes = true;
            this.followup.MinimumWidth = 115;
            this.followup.Text = "Later Read?";
            this.followup.Width = 116;
            // 
            // btnSubscribe
            // 
            this.btnSubscribe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubscribe.BackgroundImage = global::FBReader.GUI.Properties.Resources.fbcomments;
            this.btnSubscribe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSubscribe.Location = new System.Drawing.Point(1035, 6);
            this.btnSubscribe.Margin = new System.Windows.Forms.Padding(6);
            this.btnSubscribe.Name = "btnSubscribe";
            this.btnSubscribe.Size = new System.Drawing.Size(56, 50);
            this.btnSubscribe.TabIndex = 47;
            this.btnSubscribe.UseVisualStyleBackColor = true;
            this.btnSubscribe.Click += new System.EventHandler(this.btnSubscribe_Click);
            // 
            // btnRefreshMonitored
            // 
            this.btnRefreshMonitored.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshMonitored.BackgroundImage")));
            this.btnRefreshMonitored.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefreshMonitored.Location = new System.Drawing.Point(4, 23);
            this.btnRefreshMonitored.Name = "btnRefreshMonitored";
            this.btnRefreshMonitored.Size = new System.Drawing.Size(48, 42);
            this.btnRefreshMonitored.TabIndex = 46;
            this.btnRefreshMonitored.UseVisualStyleBackColor = true;
            this.btnRefreshMonitored.Click += new System.EventHandler(this.btnRefreshMonitored_Click);
            // 
            // pbMonitored
            // 
            this.pbMonitored.Image = ((System.Drawing.Image)(resources.GetObject("pbMonitored.Image")));
            this.pbMonitored.Location = new System.Drawing.Point(57, 30);
            this.pbMonitored.Name = "pbMonitored";
            this.pbMonitored.Size = new System.Drawing.Size(29, 30);
            this.pbMonitored.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMonitored.TabIndex = 45;
            this.pbMonitored.TabStop = false;
            this.pbMonitored.Visible = false;
            // 
            // chkbUnreadpostsMonitored
            // 
            this.chkbUnreadpostsMonitored.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbUnreadpostsMonitored.AutoEllipsis = true;
            this.chkbUnreadpostsMonitored.Checked = true;
            this.chkbUnreadpostsMonitored.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbUnreadpostsMonitored.Location = new System.Drawing.Point(93, 4);
            this.chkbUnreadpostsMonitored.Margin = new System.Windows.Forms.Padding(4);
            this.chkbUnreadpostsMonitored.Name = "chkbUnreadpostsMonitored";
            this.chkbUnreadpostsMonitored.Size = new System.Drawing.Size(761, 29);
            this.chkbUnreadpostsMonitored.TabIndex = 42;
            this.chkbUnreadpostsMonitored.Text = "Show unread posts only";
            this.chkbUnreadpostsMonitored.UseVisualStyleBackColor = true;
            this.chkbUnreadpostsMonitored.CheckedChanged += new System.EventHandler(this.chkbUnreadpostsMonitored_CheckedChanged);
            this.chkbUnreadpostsMonitored.Click += new System.EventHandler(this.chkbUnreadposts_Click);
            // 
            // chkbWhenToMarkAsReadMonitored
            // 
            this.chkbWhenToMarkAsReadMonitored.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbWhenToMarkAsReadMonitored.AutoEllipsis = true;
            this.chkbWhenToMarkAsReadMonitored.Location = new System.Drawing.Point(93, 32);
            this.chkbWhenToMarkAsReadMonitored.Margin = new System.Windows.Forms.Padding(4);
            this.chkbWhenToMarkAsReadMonitored.Name = "chkbWhenToMarkAsReadMonitored";
            this.chkbWhenToMarkAsReadMonitored.Size = new System.Drawing.Size(761, 27);
            this.chkbWhenToMarkAsReadMonitored.TabIndex = 43;
            this.chkbWhenToMarkAsReadMonitored.Text = "Mark a post as read as soon as it viewed";
            this.chkbWhenToMarkAsReadMonitored.UseVisualStyleBackColor = true;
            this.chkbWhenToMarkAsReadMonitored.Click += new System.EventHandler(this.chkbWhenToMarkAsRead);
            // 
            // btnMarkAllCommentsAsRead
            // 
            this.btnMarkAllCommentsAsRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkAllCommentsAsRead.Location = new System.Drawing.Point(864, 6);
            this.btnMarkAllCommentsAsRead.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkAllCommentsAsRead.Name = "btnMarkAllCommentsAsRead";
            this.btnMarkAllCommentsAsRead.Size = new System.Drawing.Size(170, 50);
            this.btnMarkAllCommentsAsRead.TabIndex = 41;
            this.btnMarkAllCommentsAsRead.Text = "Mark all as read";
            this.btnMarkAllCommentsAsRead.UseVisualStyleBackColor = true;
            this.btnMarkAllCommentsAsRead.Click += new System.EventHandler(this.btnMarkAllCommentsAsRead_Click);
            // 
            // tpRSSFeeds
            // 
            this.tpRSSFeeds.Controls.Add(this.panel3);
            this.tpRSSFeeds.Controls.Add(this.flowLayoutPanel3);
            this.tpRSSFeeds.ImageIndex = 12;
            this.tpRSSFeeds.Location = new System.Drawing.Point(4, 39);
            this.tpRSSFeeds.Name = "tpRSSFeeds";
            this.tpRSSFeeds.Size = new System.Drawing.Size(1100, 242);
            this.tpRSSFeeds.TabIndex = 7;
            this.tpRSSFeeds.Text = "RSS Feeds";
            this.tpRSSFeeds.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkbRemoveReadRSS);
            this.panel3.Controls.Add(this.btnMarkFollowUpRSS);
            this.panel3.Controls.Add(this.chkbUnreadpostsRSS);
            this.panel3.Controls.Add(this.btnRefreshRSSFeeds);
            this.panel3.Controls.Add(this.pbrefreshRSS);
            this.panel3.Controls.Add(this.olvRSSFeeds);
            this.panel3.Controls.Add(this.btnMarkAllPostsAsReadRSS);
            this.panel3.Controls.Add(this.chkbWhenToMarkAsReadRSS);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1100, 201);
            this.panel3.TabIndex = 52;
            // 
            // chkbRemoveReadRSS
            // 
            this.chkbRemoveReadRSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbRemoveReadRSS.AutoEllipsis = true;
            this.chkbRemoveReadRSS.Location = new System.Drawing.Point(97, 67);
            this.chkbRemoveReadRSS.Margin = new System.Windows.Forms.Padding(4);
            this.chkbRemoveReadRSS.Name = "chkbRemoveReadRSS";
            this.chkbRemoveReadRSS.Size = new System.Drawing.Size(771, 27);
            this.chkbRemoveReadRSS.TabIndex = 51;
            this.chkbRemoveReadRSS.Text = "Remove post from list after it read (keep only unread)";
            this.chkbRemoveReadRSS.UseVisualStyleBackColor = true;
            // 
            // btnMarkFollowUpRSS
            // 
            this.btnMarkFollowUpRSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkFollowUpRSS.Image = global::FBReader.GUI.Properties.Resources.hearth;
            this.btnMarkFollowUpRSS.Location = new System.Drawing.Point(1038, 14);
            this.btnMarkFollowUpRSS.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkFollowUpRSS.Name = "btnMarkFollowUpRSS";
            this.btnMarkFollowUpRSS.Size = new System.Drawing.Size(56, 50);
            this.btnMarkFollowUpRSS.TabIndex = 50;
            this.btnMarkFollowUpRSS.UseVisualStyleBackColor = true;
            this.btnMarkFollowUpRSS.Click += new System.EventHandler(this.btnFollowupPostMark_Click);
            // 
            // chkbUnreadpostsRSS
            // 
            this.chkbUnreadpostsRSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbUnreadpostsRSS.AutoEllipsis = true;
            this.chkbUnreadpostsRSS.Checked = true;
            this.chkbUnreadpostsRSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbUnreadpostsRSS.Location = new System.Drawing.Point(97, 8);
            this.chkbUnreadpostsRSS.Margin = new System.Windows.Forms.Padding(4);
            this.chkbUnreadpostsRSS.Name = "chkbUnreadpostsRSS";
            this.chkbUnreadpostsRSS.Size = new System.Drawing.Size(771, 29);
            this.chkbUnreadpostsRSS.TabIndex = 47;
            this.chkbUnreadpostsRSS.Text = "Show unread posts only";
            this.chkbUnreadpostsRSS.UseVisualStyleBackColor = true;
            this.chkbUnreadpostsRSS.CheckedChanged += new System.EventHandler(this.chkbUnreadpostsRSS_CheckedChanged);
            this.chkbUnreadpostsRSS.Click += new System.EventHandler(this.chkbUnreadposts_Click);
            // 
            // btnRefreshRSSFeeds
            // 
            this.btnRefreshRSSFeeds.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshRSSFeeds.BackgroundImage")));
            this.btnRefreshRSSFeeds.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefreshRSSFeeds.Location = new System.Drawing.Point(3, 29);
            this.btnRefreshRSSFeeds.Name = "btnRefreshRSSFeeds";
            this.btnRefreshRSSFeeds.Size = new System.Drawing.Size(48, 42);
            this.btnRefreshRSSFeeds.TabIndex = 45;
            this.btnRefreshRSSFeeds.UseVisualStyleBackColor = true;
            this.btnRefreshRSSFeeds.Click += new System.EventHandler(this.btnRefreshRSSFeeds_Click);
            // 
            // pbrefreshRSS
            // 
            this.pbrefreshRSS.Image = ((System.Drawing.Image)(resources.GetObject("pbrefreshRSS.Image")));
            this.pbrefreshRSS.Location = new System.Drawing.Point(56, 35);
            this.pbrefreshRSS.Name = "pbrefreshRSS";
            this.pbrefreshRSS.Size = new System.Drawing.Size(30, 30);
            this.pbrefreshRSS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbrefreshRSS.TabIndex = 44;
            this.pbrefreshRSS.TabStop = false;
            this.pbrefreshRSS.Visible = false;
            // 
            // olvRSSFeeds
            // 
            this.olvRSSFeeds.AllColumns.Add(this.olvColumn1);
            this.olvRSSFeeds.AllColumns.Add(this.olvColumn3);
            this.olvRSSFeeds.AllColumns.Add(this.olvColumn4);
            this.olvRSSFeeds.AllColumns.Add(this.olvColumn6);
            this.olvRSSFeeds.AllColumns.Add(this.columnAddedDateRSS);
            this.olvRSSFeeds.AllColumns.Add(this.columnHeader16RSS);
            this.olvRSSFeeds.AllowColumnReorder = true;
            this.olvRSSFeeds.AllowDrop = true;
            this.olvRSSFeeds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvRSSFeeds.CheckedAspectName = "Read";
            this.olvRSSFeeds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn6});
            this.olvRSSFeeds.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvRSSFeeds.EmptyListMsg = "No feeds posts to display";
            this.olvRSSFeeds.FullRowSelect = true;
            this.olvRSSFeeds.GridLines = true;
            this.olvRSSFeeds.HeaderUsesThemes = false;
            this.olvRSSFeeds.HeaderWordWrap = true;
            this.olvRSSFeeds.HideSelection = false;
            this.olvRSSFeeds.IncludeColumnHeadersInCopy = true;
            this.olvRSSFeeds.Location = new System.Drawing.Point(4, 97);
            this.olvRSSFeeds.Margin = new System.Windows.Forms.Padding(4);
            this.olvRSSFeeds.MinimumSize = new System.Drawing.Size(4, 70);
            this.olvRSSFeeds.MultiSelect = false;
            this.olvRSSFeeds.Name = "olvRSSFeeds";
            this.olvRSSFeeds.OverlayText.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.olvRSSFeeds.OverlayText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.olvRSSFeeds.OverlayText.BorderWidth = 2F;
            this.olvRSSFeeds.OverlayText.Rotation = -20;
            this.olvRSSFeeds.OverlayText.Text = "";
            this.olvRSSFeeds.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.olvRSSFeeds.ShowCommandMenuOnRightClick = true;
            this.olvRSSFeeds.ShowGroups = false;
            this.olvRSSFeeds.ShowImagesOnSubItems = true;
            this.olvRSSFeeds.ShowItemCountOnGroups = true;
            this.olvRSSFeeds.ShowItemToolTips = true;
            this.olvRSSFeeds.Size = new System.Drawing.Size(1090, 100);
            this.olvRSSFeeds.SortGroupItemsByPrimaryColumn = false;
            this.olvRSSFeeds.TabIndex = 46;
            this.olvRSSFeeds.UseAlternatingBackColors = true;
            this.olvRSSFeeds.UseCellFormatEvents = true;
            this.olvRSSFeeds.UseCompatibleStateImageBehavior = false;
            this.olvRSSFeeds.UseFiltering = true;
            this.olvRSSFeeds.UseHotItem = true;
            this.olvRSSFeeds.UseSubItemCheckBoxes = true;
            this.olvRSSFeeds.View = System.Windows.Forms.View.Details;
            this.olvRSSFeeds.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvRSSPosts_FormatCell);
            this.olvRSSFeeds.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.olvRSSFeeds_ItemChecked);
            this.olvRSSFeeds.SelectedIndexChanged += new System.EventHandler(this.olvRSSFeeds_SelectedIndexChanged);
            this.olvRSSFeeds.DoubleClick += new System.EventHandler(this.olvRSSFeeds_DoubleClick);
            this.olvRSSFeeds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Title";
            this.olvColumn1.FillsFreeSpace = true;
            this.olvColumn1.MinimumWidth = 100;
            this.olvColumn1.Text = "Title";
            this.olvColumn1.ToolTipText = "";
            this.olvColumn1.Width = 140;
            this.olvColumn1.WordWrap = true;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "FeedName";
            this.olvColumn3.HeaderForeColor = System.Drawing.Color.Black;
            this.olvColumn3.Text = "Feed Name";
            this.olvColumn3.Width = 150;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Date";
            this.olvColumn4.Text = "Published Date";
            this.olvColumn4.Width = 150;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Read";
            this.olvColumn6.CheckBoxes = true;
            this.olvColumn6.HeaderImageKey = "";
            this.olvColumn6.IsTileViewColumn = true;
            this.olvColumn6.MinimumWidth = 75;
            this.olvColumn6.Text = "Read";
            this.olvColumn6.Width = 75;
            // 
            // btnMarkAllPostsAsReadRSS
            // 
            this.btnMarkAllPostsAsReadRSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarkAllPostsAsReadRSS.Location = new System.Drawing.Point(878, 14);
            this.btnMarkAllPostsAsReadRSS.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkAllPostsAsReadRSS.Name = "btnMarkAllPostsAsReadRSS";
            this.btnMarkAllPostsAsReadRSS.Size = new System.Drawing.Size(159, 50);
            this.btnMarkAllPostsAsReadRSS.TabIndex = 49;
            this.btnMarkAllPostsAsReadRSS.Text = "Mark all as read";
            this.btnMarkAllPostsAsReadRSS.UseVisualStyleBackColor = true;
            this.btnMarkAllPostsAsReadRSS.Click += new System.EventHandler(this.btnMarkAllPostsAsReadRSS_Click);
            // 
            // chkbWhenToMarkAsReadRSS
            // 
            this.chkbWhenToMarkAsReadRSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbWhenToMarkAsReadRSS.AutoEllipsis = true;
            this.chkbWhenToMarkAsReadRSS.Location = new System.Drawing.Point(97, 38);
            this.chkbWhenToMarkAsReadRSS.Margin = new System.Windows.Forms.Padding(4);
            this.chkbWhenToMarkAsReadRSS.Name = "chkbWhenToMarkAsReadRSS";
            this.chkbWhenToMarkAsReadRSS.Size = new System.Drawing.Size(771, 27);
            this.chkbWhenToMarkAsReadRSS.TabIndex = 48;
            this.chkbWhenToMarkAsReadRSS.Text = "Mark a post as read as soon as it viewed";
            this.chkbWhenToMarkAsReadRSS.UseVisualStyleBackColor = true;
            this.chkbWhenToMarkAsReadRSS.Click += new System.EventHandler(this.chkbWhenToMarkAsRead);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.rbtnAllRSSFeeds);
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.cbRSSFeeds);
            this.flowLayoutPanel3.Controls.Add(this.chkActiveFeed);
            this.flowLayoutPanel3.Controls.Add(this.btnFeedInfo);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1100, 41);
            this.flowLayoutPanel3.TabIndex = 51;
            // 
            // rbtnAllRSSFeeds
            // 
            this.rbtnAllRSSFeeds.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnAllRSSFeeds.Checked = true;
            this.rbtnAllRSSFeeds.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconfeeds;
            this.rbtnAllRSSFeeds.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtnAllRSSFeeds.Location = new System.Drawing.Point(3, 3);
            this.rbtnAllRSSFeeds.Name = "rbtnAllRSSFeeds";
            this.rbtnAllRSSFeeds.Size = new System.Drawing.Size(105, 32);
            this.rbtnAllRSSFeeds.TabIndex = 18;
            this.rbtnAllRSSFeeds.TabStop = true;
            this.rbtnAllRSSFeeds.Text = "All";
            this.rbtnAllRSSFeeds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnAllRSSFeeds.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.rbtnAllRSSFeeds.UseVisualStyleBackColor = true;
            this.rbtnAllRSSFeeds.Click += new System.EventHandler(this.rbtnAllRSSFeeds_Click);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(114, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 33);
            this.label1.TabIndex = 17;
            this.label1.Text = "Select Feed to view:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRSSFeeds
            // 
            this.cbRSSFeeds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRSSFeeds.FormattingEnabled = true;
            this.cbRSSFeeds.Location = new System.Drawing.Point(311, 3);
            this.cbRSSFeeds.Name = "cbRSSFeeds";
            this.cbRSSFeeds.Size = new System.Drawing.Size(346, 30);
            this.cbRSSFeeds.TabIndex = 16;
            this.cbRSSFeeds.SelectedIndexChanged += new System.EventHandler(this.cbRSSFeeds_SelectedIndexChanged);
            // 
            // chkActiveFeed
            // 
            this.chkActiveFeed.Location = new System.Drawing.Point(663, 3);
            this.chkActiveFeed.Name = "chkActiveFeed";
            this.chkActiveFeed.Size = new System.Drawing.Size(149, 35);
            this.chkActiveFeed.TabIndex = 47;
            this.chkActiveFeed.Text = "Active Feed";
            this.chkActiveFeed.UseVisualStyleBackColor = true;
            this.chkActiveFeed.Click += new System.EventHandler(this.chkActiveFeed_Click);
            // 
            // btnFeedInfo
            // 
            this.btnFeedInfo.BackgroundImage = global::FBReader.GUI.Properties.Resources.rssfeedinfo;
            this.btnFeedInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFeedInfo.Location = new System.Drawing.Point(818, 3);
            this.btnFeedInfo.Name = "btnFeedInfo";
            this.btnFeedInfo.Size = new System.Drawing.Size(35, 35);
            this.btnFeedInfo.TabIndex = 46;
            this.btnFeedInfo.UseVisualStyleBackColor = true;
            this.btnFeedInfo.Click += new System.EventHandler(this.btnFeedInfo_Click);
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.btnClearLog);
            this.tpLog.Controls.Add(this.rtxbMsg);
            this.tpLog.ImageIndex = 8;
            this.tpLog.Location = new System.Drawing.Point(4, 39);
            this.tpLog.Margin = new System.Windows.Forms.Padding(4);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(4);
            this.tpLog.Size = new System.Drawing.Size(1100, 242);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // btnClearLog
            // 
            this.btnClearLog.Image = ((System.Drawing.Image)(resources.GetObject("btnClearLog.Image")));
            this.btnClearLog.Location = new System.Drawing.Point(8, 8);
            this.btnClearLog.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(88, 34);
            this.btnClearLog.TabIndex = 2;
            this.btnClearLog.UseVisualStyleBackColor = true;
            // 
            // rtxbMsg
            // 
            this.rtxbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxbMsg.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxbMsg.Location = new System.Drawing.Point(8, 50);
            this.rtxbMsg.Margin = new System.Windows.Forms.Padding(4);
            this.rtxbMsg.MinimumSize = new System.Drawing.Size(4, 130);
            this.rtxbMsg.Name = "rtxbMsg";
            this.rtxbMsg.Size = new System.Drawing.Size(1088, 184);
            this.rtxbMsg.TabIndex = 1;
            this.rtxbMsg.Text = "";
            // 
            // imglsttpIcons
            // 
            this.imglsttpIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglsttpIcons.ImageStream")));
            this.imglsttpIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglsttpIcons.Images.SetKeyName(0, "fbimages.jpg");
            this.imglsttpIcons.Images.SetKeyName(1, "fbimagesborder.jpg");
            this.imglsttpIcons.Images.SetKeyName(2, "fbStatuses.jpg");
            this.imglsttpIcons.Images.SetKeyName(3, "fbStatusesborder.jpg");
            this.imglsttpIcons.Images.SetKeyName(4, "facebooklikebuton2.png");
            this.imglsttpIcons.Images.SetKeyName(5, "FacebookLikeIcon1.jpg");
            this.imglsttpIcons.Images.SetKeyName(6, "fbnewsfeed.jpg");
            this.imglsttpIcons.Images.SetKeyName(7, "fbnotification2.jpg");
            this.imglsttpIcons.Images.SetKeyName(8, "logicon.gif");
            this.imglsttpIcons.Images.SetKeyName(9, "fbinbox.gif");
            this.imglsttpIcons.Images.SetKeyName(10, "notifications.gif");
            this.imglsttpIcons.Images.SetKeyName(11, "fblikes.gif");
            this.imglsttpIcons.Images.SetKeyName(12, "rssfeeds.gif");
            this.imglsttpIcons.Images.SetKeyName(13, "eye.gif");
            this.imglsttpIcons.Images.SetKeyName(14, "post.gif");
            this.imglsttpIcons.Images.SetKeyName(15, "fbcomments.gif");
            this.imglsttpIcons.Images.SetKeyName(16, "loading.gif");
            // 
            // txtbSearchStakeHolder
            // 
            this.txtbSearchStakeHolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtbSearchStakeHolder.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtbSearchStakeHolder.Location = new System.Drawing.Point(0, 0);
            this.txtbSearchStakeHolder.Name = "txtbSearchStakeHolder";
            this.txtbSearchStakeHolder.Size = new System.Drawing.Size(1108, 30);
            this.txtbSearchStakeHolder.TabIndex = 23;
            this.txtbSearchStakeHolder.Text = "Search";
            this.txtbSearchStakeHolder.Click += new System.EventHandler(this.tstxtbSearchStakeHolder_Click);
            this.txtbSearchStakeHolder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tstxtbSearchStakeHolder_KeyUp);
            // 
            // pnlWebBrowser
            // 
            this.pnlWebBrowser.Controls.Add(this.spltWebBrowsers);
            this.pnlWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWebBrowser.Location = new System.Drawing.Point(0, 39);
            this.pnlWebBrowser.Name = "pnlWebBrowser";
            this.pnlWebBrowser.Size = new System.Drawing.Size(1108, 206);
            this.pnlWebBrowser.TabIndex = 23;
            this.pnlWebBrowser.MouseEnter += new System.EventHandler(this.pnlWebBrowser_MouseEnter);
            // 
            // spltWebBrowsers
            // 
            this.spltWebBrowsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltWebBrowsers.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spltWebBrowsers.Location = new System.Drawing.Point(0, 0);
            this.spltWebBrowsers.Name = "spltWebBrowsers";
            this.spltWebBrowsers.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spltWebBrowsers.Panel1.Controls.Add(this.webbPostViewer);
            this.spltWebBrowsers.Panel1.Controls.Add(this.btnHideAds);
            this.spltWebBrowsers.Panel2.Controls.Add(this.wbAds);
            this.spltWebBrowsers.Panel2MinSize = 1;
            this.spltWebBrowsers.Size = new System.Drawing.Size(1108, 206);
            this.spltWebBrowsers.SplitterDistance = 107;
            this.spltWebBrowsers.TabIndex = 2;
            // 
            // webbPostViewer
            // 
            this.webbPostViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbPostViewer.Location = new System.Drawing.Point(0, 0);
            this.webbPostViewer.Margin = new System.Windows.Forms.Padding(4);
            this.webbPostViewer.MinimumSize = new System.Drawing.Size(28, 28);
            this.webbPostViewer.Name = "webbPostViewer";
            this.webbPostViewer.ScriptErrorsSuppressed = true;
            this.webbPostViewer.Size = new System.Drawing.Size(1108, 86);
            this.webbPostViewer.TabIndex = 1;
            this.webbPostViewer.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webbPostViewer_DocumentCompleted);
            this.webbPostViewer.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webbPostViewer_Navigated);
            this.webbPostViewer.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webbPostViewer_Navigating);
            this.webbPostViewer.NewWindow += new System.ComponentModel.CancelEventHandler(this.webbPostViewer_NewWindow);
            // 
            // btnHideAds
            // 
            this.btnHideAds.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnHideAds.Font = new System.Drawing.Font("Times New Roman", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHideAds.Location = new System.Drawing.Point(0, 86);
            this.btnHideAds.Name = "btnHideAds";
            this.btnHideAds.Size = new System.Drawing.Size(1108, 21);
            this.btnHideAds.TabIndex = 0;
            this.btnHideAds.Text = "Hide";
            this.btnHideAds.UseVisualStyleBackColor = true;
            this.btnHideAds.Click += new System.EventHandler(this.btnHideAds_Click);
            // 
            // wbAds
            // 
            this.wbAds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbAds.Location = new System.Drawing.Point(0, 0);
            this.wbAds.Margin = new System.Windows.Forms.Padding(4);
            this.wbAds.MinimumSize = new System.Drawing.Size(28, 28);
            this.wbAds.Name = "wbAds";
            this.wbAds.ScriptErrorsSuppressed = true;
            this.wbAds.Size = new System.Drawing.Size(1108, 95);
            this.wbAds.TabIndex = 2;
            this.wbAds.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbAds_Navigated);
            this.wbAds.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbAds_NewWindow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnLoading,
            this.tsmiReaderPage,
            this.toolStripButton1,
            this.tsbtnFullScreen,
            this.tsbtnSaveToHTML,
            this.toolStripSeparator3,
            this.tsbtnHTMLAlignLeft,
            this.tsbtnHTMLAlignCenter,
            this.tsbtnHTMLAlignRight,
            this.toolStripSeparator1,
            this.tsbntHideShowPost,
            this.tsbtnCheckAsRead,
            this.tsbtnBack,
            this.tsbtnNext,
            this.tsbtnLoadInBrowser,
            this.tsbtnGoToLink,
            this.toolStripSeparator2,
            this.tsbtnReadComments,
            this.tsbtnSaveComments,
            this.tsbtnFullConvo,
            this.tsbtnReply,
            this.tsbtnLikeThis,
            this.tsbtnTranslate});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1108, 39);
            this.toolStrip1.TabIndex = 22;
            this.toolStrip1.Text = "Current Posts";
            // 
            // tsbtnLoading
            // 
            this.tsbtnLoading.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLoading.Image = global::FBReader.GUI.Properties.Resources.loading;
            this.tsbtnLoading.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLoading.Name = "tsbtnLoading";
            this.tsbtnLoading.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLoading.Text = "Loading";
            this.tsbtnLoading.Visible = false;
            // 
            // tsmiReaderPage
            // 
            this.tsmiReaderPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmiReaderPage.Image = global::FBReader.GUI.Properties.Resources.logo5;
            this.tsmiReaderPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiReaderPage.Name = "tsmiReaderPage";
            this.tsmiReaderPage.Size = new System.Drawing.Size(36, 36);
            this.tsmiReaderPage.Text = "Open Facebook News Feed Reader Page";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::FBReader.GUI.Properties.Resources.refresh32;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "Reload current post";
            this.toolStripButton1.Visible = false;
            // 
            // tsbtnFullScreen
            // 
            this.tsbtnFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFullScreen.Image")));
            this.tsbtnFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFullScreen.Name = "tsbtnFullScreen";
            this.tsbtnFullScreen.Size = new System.Drawing.Size(36, 36);
            this.tsbtnFullScreen.Text = "Full Screen";
            this.tsbtnFullScreen.Click += new System.EventHandler(this.tsbtnFullScreen_Click);
            // 
            // tsbtnSaveToHTML
            // 
            this.tsbtnSaveToHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveToHTML.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSaveToHTML.Image")));
            this.tsbtnSaveToHTML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveToHTML.Name = "tsbtnSaveToHTML";
            this.tsbtnSaveToHTML.Size = new System.Drawing.Size(36, 36);
            this.tsbtnSaveToHTML.Text = "Save post to HTML file";
            this.tsbtnSaveToHTML.Click += new System.EventHandler(this.tsbtnSaveToHTML_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHTMLAlignLeft
            // 
            this.tsbtnHTMLAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignLeft.Image")));
            this.tsbtnHTMLAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tsbtnHTMLAlignLeft.Name = "tsbtnHTMLAlignLeft";
            this.tsbtnHTMLAlignLeft.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignLeft.Text = "Align all the text to the left";
            this.tsbtnHTMLAlignLeft.Click += new System.EventHandler(this.tsbtnHTMLAlignments);
            // 
            // tsbtnHTMLAlignCenter
            // 
            this.tsbtnHTMLAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignCenter.Image")));
            this.tsbtnHTMLAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tsbtnHTMLAlignCenter.Name = "tsbtnHTMLAlignCenter";
            this.tsbtnHTMLAlignCenter.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignCenter.Text = "Align all the text to the center";
            this.tsbtnHTMLAlignCenter.Click += new System.EventHandler(this.tsbtnHTMLAlignments);
            // 
            // tsbtnHTMLAlignRight
            // 
            this.tsbtnHTMLAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignRight.Image")));
            this.tsbtnHTMLAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignRight.Margin = new System.Windows.Forms.Padding(0);
            this.tsbtnHTMLAlignRight.Name = "tsbtnHTMLAlignRight";
            this.tsbtnHTMLAlignRight.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignRight.Text = "Align all the text to the right";
            this.tsbtnHTMLAlignRight.Click += new System.EventHandler(this.tsbtnHTMLAlignments);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbntHideShowPost
            // 
            this.tsbntHideShowPost.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbntHideShowPost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbntHideShowPost.Image = ((System.Drawing.Image)(resources.GetObject("tsbntHideShowPost.Image")));
            this.tsbntHideShowPost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbntHideShowPost.Name = "tsbntHideShowPost";
            this.tsbntHideShowPost.Size = new System.Drawing.Size(36, 36);
            this.tsbntHideShowPost.Text = "Hide Post";
            this.tsbntHideShowPost.Click += new System.EventHandler(this.tsbntHideShowPost_Click);
            // 
            // tsbtnCheckAsRead
            // 
            this.tsbtnCheckAsRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCheckAsRead.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCheckAsRead.Image")));
            this.tsbtnCheckAsRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCheckAsRead.Name = "tsbtnCheckAsRead";
            this.tsbtnCheckAsRead.Size = new System.Drawing.Size(36, 36);
            this.tsbtnCheckAsRead.Text = "Mark post as read";
            this.tsbtnCheckAsRead.Click += new System.EventHandler(this.tsbtnCheckAsRead_Click);
            // 
            // tsbtnBack
            // 
            this.tsbtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnBack.Image")));
            this.tsbtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnBack.Name = "tsbtnBack";
            this.tsbtnBack.Size = new System.Drawing.Size(36, 36);
            this.tsbtnBack.Text = "Back";
            this.tsbtnBack.Click += new System.EventHandler(this.tsbtnBack_Click);
            // 
            // tsbtnNext
            // 
            this.tsbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNext.Image")));
            this.tsbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNext.Name = "tsbtnNext";
            this.tsbtnNext.Size = new System.Drawing.Size(36, 36);
            this.tsbtnNext.Text = "Next Post";
            this.tsbtnNext.Click += new System.EventHandler(this.tsbtnNext_Click);
            // 
            // tsbtnLoadInBrowser
            // 
            this.tsbtnLoadInBrowser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLoadInBrowser.Image = global::FBReader.GUI.Properties.Resources.loadinisideRed;
            this.tsbtnLoadInBrowser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLoadInBrowser.Name = "tsbtnLoadInBrowser";
            this.tsbtnLoadInBrowser.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLoadInBrowser.Text = "Load post in this broswer";
            // 
            // tsbtnGoToLink
            // 
            this.tsbtnGoToLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGoToLink.Image = global::FBReader.GUI.Properties.Resources._goto;
            this.tsbtnGoToLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGoToLink.Name = "tsbtnGoToLink";
            this.tsbtnGoToLink.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGoToLink.Text = "Go to posts' link when selecting is enabled";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnReadComments
            // 
            this.tsbtnReadComments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnReadComments.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReadComments.Image")));
            this.tsbtnReadComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReadComments.Name = "tsbtnReadComments";
            this.tsbtnReadComments.Size = new System.Drawing.Size(36, 36);
            this.tsbtnReadComments.Text = "Read the comments of this post";
            this.tsbtnReadComments.Click += new System.EventHandler(this.tsbtnReadComments_Click);
            // 
            // tsbtnSaveComments
            // 
            this.tsbtnSaveComments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveComments.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSaveComments.Image")));
            this.tsbtnSaveComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveComments.Name = "tsbtnSaveComments";
            this.tsbtnSaveComments.Size = new System.Drawing.Size(36, 36);
            this.tsbtnSaveComments.Text = "Save Comments with post";
            this.tsbtnSaveComments.Visible = false;
            this.tsbtnSaveComments.Click += new System.EventHandler(this.tsbtnSaveComments_Click);
            // 
            // tsbtnFullConvo
            // 
            this.tsbtnFullConvo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFullConvo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFullConvo.Image")));
            this.tsbtnFullConvo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFullConvo.Name = "tsbtnFullConvo";
            this.tsbtnFullConvo.Size = new System.Drawing.Size(36, 36);
            this.tsbtnFullConvo.Text = "View Full conversation";
            this.tsbtnFullConvo.Click += new System.EventHandler(this.tsbtnFullConvo_Click);
            // 
            // tsbtnReply
            // 
            this.tsbtnReply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnReply.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReply.Image")));
            this.tsbtnReply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReply.Name = "tsbtnReply";
            this.tsbtnReply.Size = new System.Drawing.Size(36, 36);
            this.tsbtnReply.Text = "Comment on this post";
            this.tsbtnReply.Click += new System.EventHandler(this.tsbtnReply_Click);
            // 
            // tsbtnLikeThis
            // 
            this.tsbtnLikeThis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLikeThis.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLikeThis.Image")));
            this.tsbtnLikeThis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLikeThis.Name = "tsbtnLikeThis";
            this.tsbtnLikeThis.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLikeThis.Text = "Like this Post";
            this.tsbtnLikeThis.Click += new System.EventHandler(this.tsbtnLikeThis_Click);
            // 
            // tsbtnTranslate
            // 
            this.tsbtnTranslate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTranslate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTranslate.Image")));
            this.tsbtnTranslate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTranslate.Name = "tsbtnTranslate";
            this.tsbtnTranslate.Size = new System.Drawing.Size(36, 36);
            this.tsbtnTranslate.Text = "Translate current post";
            this.tsbtnTranslate.Click += new System.EventHandler(this.tsbtnTranslate_Click);
            // 
            // notifyIconStatus
            // 
            this.notifyIconStatus.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconStatus.Icon")));
            this.notifyIconStatus.Visible = true;
            this.notifyIconStatus.BalloonTipClicked += new System.EventHandler(this.notifyIconStatus_BalloonTipClicked);
            this.notifyIconStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconStatus_MouseClick);
            // 
            // cntmsOperations
            // 
            this.cntmsOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRefresh,
            this.tsmiTranslationForm,
            this.tsmiGoogle,
            this.tsmiSeperator1,
            this.tsmiExit2});
            this.cntmsOperations.Name = "contextMenuStripOperations";
            this.cntmsOperations.Size = new System.Drawing.Size(290, 106);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsmiRefresh.Image")));
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.Size = new System.Drawing.Size(289, 24);
            this.tsmiRefresh.Text = "Refresh";
            // 
            // tsmiTranslationForm
            // 
            this.tsmiTranslationForm.Image = global::FBReader.GUI.Properties.Resources.translate;
            this.tsmiTranslationForm.Name = "tsmiTranslationForm";
            this.tsmiTranslationForm.Size = new System.Drawing.Size(289, 24);
            this.tsmiTranslationForm.Text = "Open Translation Form";
            this.tsmiTranslationForm.Visible = false;
            // 
            // tsmiGoogle
            // 
            this.tsmiGoogle.Image = global::FBReader.GUI.Properties.Resources.googletranslateicon;
            this.tsmiGoogle.Name = "tsmiGoogle";
            this.tsmiGoogle.Size = new System.Drawing.Size(289, 24);
            this.tsmiGoogle.Text = "Open Google Translate Website";
            // 
            // tsmiSeperator1
            // 
            this.tsmiSeperator1.Name = "tsmiSeperator1";
            this.tsmiSeperator1.Size = new System.Drawing.Size(286, 6);
            // 
            // tsmiExit2
            // 
            this.tsmiExit2.Image = global::FBReader.GUI.Properties.Resources.buttonOFF;
            this.tsmiExit2.Name = "tsmiExit2";
            this.tsmiExit2.Size = new System.Drawing.Size(289, 24);
            this.tsmiExit2.Text = "Close";
            // 
            // tsMain
            // 
            this.tsMain.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSaveDB,
            this.tsbtnLikeMe,
            this.tsbtnLoginToFaceBook,
            this.tsSeparator1,
            this.tsbtnRSSStopStart,
            this.tsSeparator2,
            this.tsbtnRefreshActive,
            this.tsbtnFacebook,
            this.tsbtnFacebookRSSReader,
            this.tsbtnSettings,
            this.tsSeparator3,
            this.tsmiMarkAllRead,
            this.tsbtnNewItems,
            this.tsbtnFollowUpPosts,
            this.tsbtnSearch,
            this.tsSeparator4,
            this.tsbtnInbox,
            this.tsbtnNotifications,
            this.tsbtnPostStatus,
            this.tsbtnPostStatusToFriend,
            this.tsbtnViewFriends,
            this.tsbtnGeneralTranslate,
            this.tsbtnInsights});
            this.tsMain.Location = new System.Drawing.Point(0, 30);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1366, 70);
            this.tsMain.TabIndex = 23;
            this.tsMain.Text = "toolStrip1";
            // 
            // tsbtnSaveDB
            // 
            this.tsbtnSaveDB.Image = global::FBReader.GUI.Properties.Resources.disk;
            this.tsbtnSaveDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveDB.Name = "tsbtnSaveDB";
            this.tsbtnSaveDB.Size = new System.Drawing.Size(109, 67);
            this.tsbtnSaveDB.Text = "Save database";
            this.tsbtnSaveDB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSaveDB.ToolTipText = "Save the database right now";
            this.tsbtnSaveDB.Click += new System.EventHandler(this.tsbtnSaveDB_Click);
            // 
            // tsbtnLikeMe
            // 
            this.tsbtnLikeMe.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLikeMe.Image")));
            this.tsbtnLikeMe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLikeMe.Name = "tsbtnLikeMe";
            this.tsbtnLikeMe.Size = new System.Drawing.Size(64, 67);
            this.tsbtnLikeMe.Text = "Like Me";
            this.tsbtnLikeMe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnLikeMe.ToolTipText = "Support this project by visiting Facebook News Feed Reader page and liking it on Facebook";
            this.tsbtnLikeMe.Click += new System.EventHandler(this.tsbtnLikeMe_Click);
            // 
            // tsbtnLoginToFaceBook
            // 
            this.tsbtnLoginToFaceBook.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLoginToFaceBook.Image")));
            this.tsbtnLoginToFaceBook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLoginToFaceBook.Name = "tsbtnLoginToFaceBook";
            this.tsbtnLoginToFaceBook.Size = new System.Drawing.Size(128, 67);
            this.tsbtnLoginToFaceBook.Text = "Reset Connection";
            this.tsbtnLoginToFaceBook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 70);
            // 
            // tsbtnRSSStopStart
            // 
            this.tsbtnRSSStopStart.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRSSStopStart.Image")));
            this.tsbtnRSSStopStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRSSStopStart.Name = "tsbtnRSSStopStart";
            this.tsbtnRSSStopStart.Size = new System.Drawing.Size(51, 67);
            this.tsbtnRSSStopStart.Text = "Pause";
            this.tsbtnRSSStopStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnRSSStopStart.Click += new System.EventHandler(this.tsbtnRSSStopStart_Click);
            // 
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "tsSeparator2";
            this.tsSeparator2.Size = new System.Drawing.Size(6, 70);
            // 
            // tsbtnRefreshActive
            // 
            this.tsbtnRefreshActive.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRefreshActive.Image")));
            this.tsbtnRefreshActive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefreshActive.Name = "tsbtnRefreshActive";
            this.tsbtnRefreshActive.Size = new System.Drawing.Size(62, 67);
            this.tsbtnRefreshActive.Text = "Refresh";
            this.tsbtnRefreshActive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsbtnFacebook
            // 
            this.tsbtnFacebook.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnFacebook.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFacebook.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFacebook.Image")));
            this.tsbtnFacebook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFacebook.Name = "tsbtnFacebook";
            this.tsbtnFacebook.Size = new System.Drawing.Size(44, 67);
            this.tsbtnFacebook.Text = "Visit Facebook New Feed Reader Page";
            // 
            // tsbtnFacebookRSSReader
            // 
            this.tsbtnFacebookRSSReader.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnFacebookRSSReader.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFacebookRSSReader.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFacebookRSSReader.Image")));
            this.tsbtnFacebookRSSReader.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFacebookRSSReader.Name = "tsbtnFacebookRSSReader";
            this.tsbtnFacebookRSSReader.Size = new System.Drawing.Size(44, 67);
            this.tsbtnFacebookRSSReader.Text = "Visit Other program by Dana Sample (RSS Reader)";
            // 
            // tsbtnSettings
            // 
            this.tsbtnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSettings.Image")));
            this.tsbtnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSettings.Name = "tsbtnSettings";
            this.tsbtnSettings.Size = new System.Drawing.Size(66, 67);
            this.tsbtnSettings.Text = "Settings";
            this.tsbtnSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsSeparator3
            // 
            this.tsSeparator3.Name = "tsSeparator3";
            this.tsSeparator3.Size = new System.Drawing.Size(6, 70);
            // 
            // tsmiMarkAllRead
            // 
            this.tsmiMarkAllRead.Image = global::FBReader.GUI.Properties.Resources.checkmark;
            this.tsmiMarkAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiMarkAllRead.Name = "tsmiMarkAllRead";
            this.tsmiMarkAllRead.Size = new System.Drawing.Size(118, 67);
            this.tsmiMarkAllRead.Text = "mark all as read";
            this.tsmiMarkAllRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsbtnNewItems
            // 
            this.tsbtnNewItems.Image = global::FBReader.GUI.Properties.Resources.NewTransparent;
            this.tsbtnNewItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNewItems.Name = "tsbtnNewItems";
            this.tsbtnNewItems.Size = new System.Drawing.Size(101, 67);
            this.tsbtnNewItems.Text = "Unread Items";
            this.tsbtnNewItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnNewItems.Click += new System.EventHandler(this.tsbtnNewItems_Click);
            // 
            // tsbtnFollowUpPosts
            // 
            this.tsbtnFollowUpPosts.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFollowUpPosts.Image")));
            this.tsbtnFollowUpPosts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFollowUpPosts.Name = "tsbtnFollowUpPosts";
            this.tsbtnFollowUpPosts.Size = new System.Drawing.Size(80, 67);
            this.tsbtnFollowUpPosts.Text = "Followups";
            this.tsbtnFollowUpPosts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnFollowUpPosts.Click += new System.EventHandler(this.tsbtnFollowUpPosts_Click);
            // 
            // tsbtnSearch
            // 
            this.tsbtnSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSearch.Image")));
            this.tsbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSearch.Name = "tsbtnSearch";
            this.tsbtnSearch.Size = new System.Drawing.Size(57, 67);
            this.tsbtnSearch.Text = "Search";
            this.tsbtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsSeparator4
            // 
            this.tsSeparator4.Name = "tsSeparator4";
            this.tsSeparator4.Size = new System.Drawing.Size(6, 70);
            // 
            // tsbtnInbox
            // 
            this.tsbtnInbox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnInbox.ForeColor = System.Drawing.Color.Black;
            this.tsbtnInbox.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInbox.Image")));
            this.tsbtnInbox.ImageTransparentColor = System.Drawing.Color.MediumOrchid;
            this.tsbtnInbox.Name = "tsbtnInbox";
            this.tsbtnInbox.Size = new System.Drawing.Size(44, 67);
            this.tsbtnInbox.Text = "0";
            this.tsbtnInbox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnInbox.ToolTipText = "Refresh inbox";
            this.tsbtnInbox.Click += new System.EventHandler(this.tsbtnInbox_Click);
            // 
            // tsbtnNotifications
            // 
            this.tsbtnNotifications.AutoSize = false;
            this.tsbtnNotifications.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnNotifications.BackgroundImage = global::FBReader.GUI.Properties.Resources.notificationsTransaprent;
            this.tsbtnNotifications.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbtnNotifications.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNotifications.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnNotifications.ForeColor = System.Drawing.Color.White;
            this.tsbtnNotifications.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNotifications.Image")));
            this.tsbtnNotifications.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNotifications.Name = "tsbtnNotifications";
            this.tsbtnNotifications.Size = new System.Drawing.Size(49, 49);
            this.tsbtnNotifications.Text = "0";
            this.tsbtnNotifications.ToolTipText = "Refresh Notifications";
            this.tsbtnNotifications.Click += new System.EventHandler(this.tsbtnNotifications_Click);
            // 
            // tsbtnPostStatus
            // 
            this.tsbtnPostStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPostStatus.Image")));
            this.tsbtnPostStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPostStatus.Name = "tsbtnPostStatus";
            this.tsbtnPostStatus.Size = new System.Drawing.Size(85, 67);
            this.tsbtnPostStatus.Text = "Post Status";
            this.tsbtnPostStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPostStatus.ToolTipText = "Post Status on your Facebook wall";
            this.tsbtnPostStatus.Click += new System.EventHandler(this.tsbtnPostStatus_Click);
            // 
            // tsbtnPostStatusToFriend
            // 
            this.tsbtnPostStatusToFriend.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPostStatusToFriend.Image")));
            this.tsbtnPostStatusToFriend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPostStatusToFriend.Name = "tsbtnPostStatusToFriend";
            this.tsbtnPostStatusToFriend.Size = new System.Drawing.Size(104, 67);
            this.tsbtnPostStatusToFriend.Text = "on friend wall";
            this.tsbtnPostStatusToFriend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPostStatusToFriend.ToolTipText = "Write something on yuor friends' wall";
            this.tsbtnPostStatusToFriend.Click += new System.EventHandler(this.tsbtnPostStatusToFriend_Click);
            // 
            // tsbtnViewFriends
            // 
            this.tsbtnViewFriends.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnViewFriends.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnViewFriends.Image")));
            this.tsbtnViewFriends.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnViewFriends.Name = "tsbtnViewFriends";
            this.tsbtnViewFriends.Size = new System.Drawing.Size(44, 67);
            this.tsbtnViewFriends.Text = "View Favorites Users/Pages posts";
            this.tsbtnViewFriends.Visible = false;
            this.tsbtnViewFriends.Click += new System.EventHandler(this.tsbtnViewFriends_Click);
            // 
            // tsbtnGeneralTranslate
            // 
            this.tsbtnGeneralTranslate.Image = global::FBReader.GUI.Properties.Resources.translate;
            this.tsbtnGeneralTranslate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGeneralTranslate.Name = "tsbtnGeneralTranslate";
            this.tsbtnGeneralTranslate.Size = new System.Drawing.Size(73, 67);
            this.tsbtnGeneralTranslate.Text = "Translate";
            this.tsbtnGeneralTranslate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnGeneralTranslate.Visible = false;
            this.tsbtnGeneralTranslate.Click += new System.EventHandler(this.tsbtnGeneralTranslate_Click);
            // 
            // tsbtnInsights
            // 
            this.tsbtnInsights.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsights.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsights.Image")));
            this.tsbtnInsights.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsights.Name = "tsbtnInsights";
            this.tsbtnInsights.Size = new System.Drawing.Size(44, 67);
            this.tsbtnInsights.Text = "View Statistical Data about your Pages/Apps (not yet available)";
            this.tsbtnInsights.Visible = false;
            this.tsbtnInsights.Click += new System.EventHandler(this.tsbtnInsights_Click);
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiApplicationSettings,
            this.tsmiHelp,
            this.tsmiErrorsList,
            this.tsmiStatistics,
            this.tsmiViewLogOperations,
            this.tsmiEntities,
            this.tsmiFBActivities,
            this.tsmiDBOperations,
            this.tsmiExport});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Padding = new System.Windows.Forms.Padding(9, 2, 0, 2);
            this.mainMenuStrip.Size = new System.Drawing.Size(1366, 30);
            this.mainMenuStrip.TabIndex = 22;
            this.mainMenuStrip.Text = "mainMenuStrip";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDontSaveDB,
            this.tsmidontSavePostsToDB,
            this.tsSeperator5,
            this.tsmiExit,
            this.tsmiRestart});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(54, 26);
            this.tsmiFile.Text = "File";
            // 
            // tsmiDontSaveDB
            // 
            this.tsmiDontSaveDB.Name = "tsmiDontSaveDB";
            this.tsmiDontSaveDB.Size = new System.Drawing.Size(447, 26);
            this.tsmiDontSaveDB.Text = "Don't save database on exit";
            // 
            // tsmidontSavePostsToDB
            // 
            this.tsmidontSavePostsToDB.Name = "tsmidontSavePostsToDB";
            this.tsmidontSavePostsToDB.Size = new System.Drawing.Size(447, 26);
            this.tsmidontSavePostsToDB.Text = "Don't save posts to database (save read status)";
            // 
            // tsSeperator5
            // 
            this.tsSeperator5.Name = "tsSeperator5";
            this.tsSeperator5.Size = new System.Drawing.Size(444, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(447, 26);
            this.tsmiExit.Text = "Exit";
            // 
            // tsmiRestart
            // 
            this.tsmiRestart.Name = "tsmiRestart";
            this.tsmiRestart.Size = new System.Drawing.Size(447, 26);
            this.tsmiRestart.Text = "Restart";
            this.tsmiRestart.Visible = false;
            // 
            // tsmiApplicationSettings
            // 
            this.tsmiApplicationSettings.Name = "tsmiApplicationSettings";
            this.tsmiApplicationSettings.Size = new System.Drawing.Size(183, 26);
            this.tsmiApplicationSettings.Text = "Application Settings";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVersion,
            this.tsmiAbout,
            this.tsmiFeedback});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(61, 26);
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiVersion
            // 
            this.tsmiVersion.Name = "tsmiVersion";
            this.tsmiVersion.Size = new System.Drawing.Size(204, 26);
            this.tsmiVersion.Text = "Version History";
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(204, 26);
            this.tsmiAbout.Text = "About";
            // 
            // tsmiFeedback
            // 
            this.tsmiFeedback.Name = "tsmiFeedback";
            this.tsmiFeedback.Size = new System.Drawing.Size(204, 26);
            this.tsmiFeedback.Text = "Give Feedback";
            this.tsmiFeedback.Visible = false;
            this.tsmiFeedback.Click += new System.EventHandler(this.tsmiFeedback_Click);
            // 
            // tsmiErrorsList
            // 
            this.tsmiErrorsList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiErrorsList.Name = "tsmiErrorsList";
            this.tsmiErrorsList.Size = new System.Drawing.Size(108, 26);
            this.tsmiErrorsList.Text = "Errors List";
            this.tsmiErrorsList.Visible = false;
            // 
            // tsmiStatistics
            // 
            this.tsmiStatistics.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiStatistics.Name = "tsmiStatistics";
            this.tsmiStatistics.Size = new System.Drawing.Size(176, 26);
            this.tsmiStatistics.Text = "Networks Statistics";
            this.tsmiStatistics.Visible = false;
            // 
            // tsmiViewLogOperations
            // 
            this.tsmiViewLogOperations.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiViewLogOperations.Name = "tsmiViewLogOperations";
            this.tsmiViewLogOperations.Size = new System.Drawing.Size(118, 26);
            this.tsmiViewLogOperations.Text = "Refresh Log";
            // 
            // tsmiEntities
            // 
            this.tsmiEntities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUsersPosts,
            this.tsmiUsersList,
            this.tsmiUsersPostsRefresh,
            this.tsmiChart,
            this.tsmiReadNonFriends,
            this.tsmiReadOlderPosts});
            this.tsmiEntities.Name = "tsmiEntities";
            this.tsmiEntities.Size = new System.Drawing.Size(159, 26);
            this.tsmiEntities.Text = "Users Operations";
            // 
            // tsmiUsersPosts
            // 
            this.tsmiUsersPosts.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconfeeds;
            this.tsmiUsersPosts.Name = "tsmiUsersPosts";
            this.tsmiUsersPosts.Size = new System.Drawing.Size(309, 26);
            this.tsmiUsersPosts.Text = "Manage Users Posts";
            // 
            // tsmiUsersList
            // 
            this.tsmiUsersList.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconnewfriends;
            this.tsmiUsersList.Name = "tsmiUsersList";
            this.tsmiUsersList.Size = new System.Drawing.Size(309, 26);
            this.tsmiUsersList.Text = "Add more users to list";
            // 
            // tsmiUsersPostsRefresh
            // 
            this.tsmiUsersPostsRefresh.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconStatus;
            this.tsmiUsersPostsRefresh.Name = "tsmiUsersPostsRefresh";
            this.tsmiUsersPostsRefresh.Size = new System.Drawing.Size(309, 26);
            this.tsmiUsersPostsRefresh.Text = "change users Refresh items";
            // 
            // tsmiChart
            // 
            this.tsmiChart.Image = global::FBReader.GUI.Properties.Resources.chart;
            this.tsmiChart.Name = "tsmiChart";
            this.tsmiChart.Size = new System.Drawing.Size(309, 26);
            this.tsmiChart.Text = "Chart visualizer of friends";
            this.tsmiChart.Click += new System.EventHandler(this.tsmiChart_Click);
            // 
            // tsmiReadNonFriends
            // 
            this.tsmiReadNonFriends.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconfeeds;
            this.tsmiReadNonFriends.Name = "tsmiReadNonFriends";
            this.tsmiReadNonFriends.Size = new System.Drawing.Size(309, 26);
            this.tsmiReadNonFriends.Text = "Read non-Friends Wall posts";
            // 
            // tsmiReadOlderPosts
            // 
            this.tsmiReadOlderPosts.Name = "tsmiReadOlderPosts";
            this.tsmiReadOlderPosts.Size = new System.Drawing.Size(309, 26);
            this.tsmiReadOlderPosts.Text = "Read Older Posts";
            // 
            // tsmiFBActivities
            // 
            this.tsmiFBActivities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFBComments,
            this.tsmiFBTagged,
            this.tsmiFBNewFriends,
            this.tsSeperator6,
            this.tsmiPostNewStatus,
            this.tsmiWriteonFriendWall,
            this.tsmiPostFeedBack});
            this.tsmiFBActivities.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFBActivities.Image")));
            this.tsmiFBActivities.Name = "tsmiFBActivities";
            this.tsmiFBActivities.Size = new System.Drawing.Size(197, 26);
            this.tsmiFBActivities.Text = "Facebook Activities";
            // 
            // tsmiFBComments
            // 
            this.tsmiFBComments.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFBComments.Image")));
            this.tsmiFBComments.Name = "tsmiFBComments";
            this.tsmiFBComments.Size = new System.Drawing.Size(418, 26);
            this.tsmiFBComments.Text = "View \"commented on\" posts";
            this.tsmiFBComments.Click += new System.EventHandler(this.tsmiFBComments_Click);
            // 
            // tsmiFBTagged
            // 
            this.tsmiFBTagged.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFBTagged.Image")));
            this.tsmiFBTagged.Name = "tsmiFBTagged";
            this.tsmiFBTagged.Size = new System.Drawing.Size(418, 26);
            this.tsmiFBTagged.Text = "View \"was tagged\" posts";
            this.tsmiFBTagged.Click += new System.EventHandler(this.tsmiFBTagged_Click);
            // 
            // tsmiFBNewFriends
            // 
            this.tsmiFBNewFriends.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFBNewFriends.Image")));
            this.tsmiFBNewFriends.Name = "tsmiFBNewFriends";
            this.tsmiFBNewFriends.Size = new System.Drawing.Size(418, 26);
            this.tsmiFBNewFriends.Text = "View \"new friends\" posts";
            this.tsmiFBNewFriends.Click += new System.EventHandler(this.tsmiFBNewFriends_Click);
            // 
            // tsSeperator6
            // 
            this.tsSeperator6.Name = "tsSeperator6";
            this.tsSeperator6.Size = new System.Drawing.Size(415, 6);
            // 
            // tsmiPostNewStatus
            // 
            this.tsmiPostNewStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPostNewStatus.Image")));
            this.tsmiPostNewStatus.Name = "tsmiPostNewStatus";
            this.tsmiPostNewStatus.Size = new System.Drawing.Size(418, 26);
            this.tsmiPostNewStatus.Text = "Post new status on my wall";
            this.tsmiPostNewStatus.Click += new System.EventHandler(this.tsmiPostNewStatus_Click);
            // 
            // tsmiWriteonFriendWall
            // 
            this.tsmiWriteonFriendWall.Image = ((System.Drawing.Image)(resources.GetObject("tsmiWriteonFriendWall.Image")));
            this.tsmiWriteonFriendWall.Name = "tsmiWriteonFriendWall";
            this.tsmiWriteonFriendWall.Size = new System.Drawing.Size(418, 26);
            this.tsmiWriteonFriendWall.Text = "Write on friend's wall";
            this.tsmiWriteonFriendWall.Click += new System.EventHandler(this.tsmiWriteonFriendWall_Click);
            // 
            // tsmiPostFeedBack
            // 
            this.tsmiPostFeedBack.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPostFeedBack.Image")));
            this.tsmiPostFeedBack.Name = "tsmiPostFeedBack";
            this.tsmiPostFeedBack.Size = new System.Drawing.Size(418, 26);
            this.tsmiPostFeedBack.Text = "Post Feedback on News Feed Reader Wall";
            this.tsmiPostFeedBack.Click += new System.EventHandler(this.tsmiPostFeedBack_Click);
            // 
            // tsmiDBOperations
            // 
            this.tsmiDBOperations.Name = "tsmiDBOperations";
            this.tsmiDBOperations.Size = new System.Drawing.Size(187, 26);
            this.tsmiDBOperations.Text = "Database Operations";
            this.tsmiDBOperations.Visible = false;
            // 
            // tsmiExport
            // 
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(75, 26);
            this.tsmiExport.Text = "Export";
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslUseActive,
            this.tsslNextRefresh,
            this.tsslNextInboxRefresh,
            this.tsslNextNotificationRefresh,
            this.tsslNextSubscriptionRefresh,
            this.tsslNextRSSRefresh,
            this.tsslSourgeForge,
            this.tsslerrors});
            this.statusStrip.Location = new System.Drawing.Point(0, 668);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 20, 0);
            this.statusStrip.Size = new System.Drawing.Size(1366, 27);
            this.statusStrip.TabIndex = 24;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslUseActive
            // 
            this.tsslUseActive.Name = "tsslUseActive";
            this.tsslUseActive.Size = new System.Drawing.Size(123, 22);
            this.tsslUseActive.Text = "User is Active";
            this.tsslUseActive.Visible = false;
            // 
            // tsslNextRefresh
            // 
            this.tsslNextRefresh.Name = "tsslNextRefresh";
            this.tsslNextRefresh.Size = new System.Drawing.Size(188, 22);
            this.tsslNextRefresh.Text = "Posts refresh at: 00:00";
            // 
            // tsslNextInboxRefresh
            // 
            this.tsslNextInboxRefresh.Name = "tsslNextInboxRefresh";
            this.tsslNextInboxRefresh.Size = new System.Drawing.Size(200, 22);
            this.tsslNextInboxRefresh.Text = "Inbox Refresh At: 00:00";
            // 
            // tsslNextNotificationRefresh
            // 
            this.tsslNextNotificationRefresh.Name = "tsslNextNotificationRefresh";
            this.tsslNextNotificationRefresh.Size = new System.Drawing.Size(251, 22);
            this.tsslNextNotificationRefresh.Text = "Notification Refresh At: 00:00";
            // 
            // tsslNextSubscriptionRefresh
            // 
            this.tsslNextSubscriptionRefresh.Name = "tsslNextSubscriptionRefresh";
            this.tsslNextSubscriptionRefresh.Size = new System.Drawing.Size(256, 22);
            this.tsslNextSubscriptionRefresh.Text = "Subscription Refresh At: 00:00";
            // 
            // tsslNextRSSRefresh
            // 
            this.tsslNextRSSRefresh.Name = "tsslNextRSSRefresh";
            this.tsslNextRSSRefresh.Size = new System.Drawing.Size(191, 22);
            this.tsslNextRSSRefresh.Text = "RSS Refresh At: 00:00";
            // 
            // tsslSourgeForge
            // 
            this.tsslSourgeForge.Name = "tsslSourgeForge";
            this.tsslSourgeForge.Size = new System.Drawing.Size(0, 22);
            // 
            // tsslerrors
            // 
            this.tsslerrors.AutoToolTip = true;
            this.tsslerrors.Image = global::FBReader.GUI.Properties.Resources.greenCircle1;
            this.tsslerrors.Name = "tsslerrors";
            this.tsslerrors.Size = new System.Drawing.Size(259, 22);
            this.tsslerrors.Spring = true;
            // 
            // tmrFacebookRefresh
            // 
            this.tmrFacebookRefresh.Enabled = true;
            this.tmrFacebookRefresh.Interval = 1000;
            this.tmrFacebookRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // tmrUser
            // 
            this.tmrUser.Interval = 1000;
            this.tmrUser.Tick += new System.EventHandler(this.tmrUser_Tick);
            // 
            // tmrNotificationRefresh
            // 
            this.tmrNotificationRefresh.Enabled = true;
            this.tmrNotificationRefresh.Interval = 1000;
            this.tmrNotificationRefresh.Tick += new System.EventHandler(this.tmrNotificationRefresh_Tick);
            // 
            // tmrInboxRefresh
            // 
            this.tmrInboxRefresh.Enabled = true;
            this.tmrInboxRefresh.Interval = 1000;
            this.tmrInboxRefresh.Tick += new System.EventHandler(this.tmrInboxRefresh_Tick);
            // 
            // tmrRSSRefresh
            // 
            this.tmrRSSRefresh.Interval = 1000;
            this.tmrRSSRefresh.Tick += new System.EventHandler(this.tmrRSSRefresh_Tick);
            // 
            // cntmNotifications
            // 
            this.cntmNotifications.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNotificationsPopupAllMark,
            this.tsmiMarkMonitored,
            this.tsmiNotificationsPopupInboxmark,
            this.tsmiNotificationsPopupNotificationsMark,
            this.tsmiNotificationsPopupNewsFeedMark,
            this.tsmiNotificationsPopupStatusesMark,
            this.tsmiNotificationsPopupPhotosMark,
            this.tsmiNotificationsPopupLikesMark});
            this.cntmNotifications.Name = "cntmNotifications";
            this.cntmNotifications.Size = new System.Drawing.Size(352, 196);
            // 
            // tsmiNotificationsPopupAllMark
            // 
            this.tsmiNotificationsPopupAllMark.Image = global::FBReader.GUI.Properties.Resources.CheckedIcon1;
            this.tsmiNotificationsPopupAllMark.Name = "tsmiNotificationsPopupAllMark";
            this.tsmiNotificationsPopupAllMark.Size = new System.Drawing.Size(351, 24);
            this.tsmiNotificationsPopupAllMark.Text = "Mark everything as read and close popup";
            // 
            // tsmiMarkMonitored
            // 
            this.tsmiMarkMonitored.Image = global::FBReader.GUI.Properties.Resources.fbcomments;
            this.tsmiMarkMonitored.Name = "tsmiMarkMonitored";
            this.tsmiMarkMonitored.Size = new System.Drawing.Size(351, 24);
            this.tsmiMarkMonitored.Text = "Mark all Monitored Posts as read";
            this.tsmiMarkMonitored.Click += new System.EventHandler(this.tsmiMarkMonitored_Click);
            // 
            // tsmiNotificationsPopupInboxmark
            // 
            this.tsmiNotificationsPopupInboxmark.Image = global::FBReader.GUI.Properties.Resources.fbinbox;
            this.tsmiNotificationsPopupInboxmark.Name = "tsmiNotificationsPopupInboxmark";
            this.tsmiNotificationsPopupInboxmark.Size = new System.Drawing.Size(351, 24);
            this.tsmiNotificationsPopupInboxmark.Text = "Mark all Inbox items as read";
            // 
            // tsmiNotificationsPopupNotificationsMark
            // 
            this.tsmiNotificationsPopupNotificationsMark.Image = global::FBReader.GUI.Properties.Resources.notifications;
            this.tsmiNotificationsPopupNotificationsMark.Name = "tsmiNotificationsPopupNotificationsMark";
            this.tsmiNotificationsPopupNotificationsMark.Size = new System.Drawing.Size(351, 24);
            this.tsmiNotificationsPopupNotificationsMark.Text = "Mark all notifications as read";
            // 
            // tsmiNotificationsPopupNewsFeedMark
            // 
            this.tsmiNotificationsPopupNewsFeedMark.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconfeeds;
            this.tsmiNotificationsPopupNewsFeedMark.Name = "tsmiNotificationsPopupNewsFeedMark";
            this.tsmiNotificationsPopupNewsFeedMark.Size = new System.Drawing.Size(351, 24);
            this.tsmiNotificationsPopupNewsFeedMark.Text = "Mark all news Feed items as read";
            // 
            // tsmiNotificationsPopupStatusesMark
            // 
            this.tsmiNotificationsPopupStatusesMark.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconStatus;
            this.tsmiNotificationsPopupStatusesMark.Name = "tsmiNotificationsPopupStatusesMark";
            this.tsmiNotificationsPopupStatusesMark.Size = new System.Drawing.Size(351, 24);
            this.tsmiNotificationsPopupStatusesMark.Text = "Mark all Statuses as read";
            // 
            // tsmiNotificationsPopupPhotosMark
            // 
            this.tsmiNotificationsPopupPhotosMark.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconTagged;
            this.tsmiNotificationsPopupPhotosMark.Name = "tsmiNotificationsPopupPhotosMark";
            this.tsmiNotificationsPopupPhotosMark.Size = new System.Drawing.Size(351, 24);
            this.tsmiNotificationsPopupPhotosMark.Text = "Mark all photos as read";
            // 
            // tsmiNotificationsPopupLikesMark
            // 
            this.tsmiNotificationsPopupLikesMark.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconlikes;
            this.tsmiNotificationsPopupLikesMark.Name = "tsmiNotificationsPopupLikesMark";
            this.tsmiNotificationsPopupLikesMark.Size = new System.Drawing.Size(351, 24);
            this.tsmiNotificationsPopupLikesMark.Text = "Mark all Likes as read";
            // 
            // tmrHoverTrayIcon
            // 
            this.tmrHoverTrayIcon.Tag = "3000";
            this.tmrHoverTrayIcon.Tick += new System.EventHandler(this.tmrHoverTrayIcon_Tick);
            // 
            // tmrAutoSaveDB
            // 
            this.tmrAutoSaveDB.Interval = 1000;
            this.tmrAutoSaveDB.Tick += new System.EventHandler(this.tmrAutoSaveDB_Tick);
            // 
            // tmrSubscriptionsRefresh
            // 
            this.tmrSubscriptionsRefresh.Enabled = true;
            this.tmrSubscriptionsRefresh.Interval = 1000;
            this.tmrSubscriptionsRefresh.Tick += new System.EventHandler(this.tmrSubscriptionsRefresh_Tick);
            // 
            // tmrCursorPosition
            // 
            this.tmrCursorPosition.Enabled = true;
            this.tmrCursorPosition.Interval = 200;
            this.tmrCursorPosition.Tick += new System.EventHandler(this.tmrCursorPosition_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::FBReader.GUI.Properties.Resources.rewards;
            this.pictureBox1.Location = new System.Drawing.Point(1243, 670);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 27);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 695);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.spltcMain);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.mainMenuStrip);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Text = "Facebook News Feed Reader";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.spltcMain.Panel1.ResumeLayout(false);
            this.spltcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).EndInit();
            this.spltcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).EndInit();
            this.naviBar1.ResumeLayout(false);
            this.naviBand2.ClientArea.ResumeLayout(false);
            this.naviBand2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.naviGroup2)).EndInit();
            this.naviGroup2.ResumeLayout(false);
            this.naviGroup2.PerformLayout();
            this.cntmSpecificHolderLeftList.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naviGrpUsersPagesTop)).EndInit();
            this.naviGrpUsersPagesTop.ResumeLayout(false);
            this.naviBand3.ClientArea.ResumeLayout(false);
            this.naviBand3.ResumeLayout(false);
            this.naviBand4.ClientArea.ResumeLayout(false);
            this.naviBand4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.naviGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naviGroup3)).EndInit();
            this.naviGroup3.ResumeLayout(false);
            this.spltcRight.Panel1.ResumeLayout(false);
            this.spltcRight.Panel1.PerformLayout();
            this.spltcRight.Panel2.ResumeLayout(false);
            this.spltcRight.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltcRight)).EndInit();
            this.spltcRight.ResumeLayout(false);
            this.tcStakeHolders.ResumeLayout(false);
            this.tpNewsAndWallFeeds.ResumeLayout(false);
            this.tpNewsAndWallFeeds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsNewsFeed)).EndInit();
            this.cntmSpecificHolder.ResumeLayout(false);
            this.tsFacebookPostsFilters.ResumeLayout(false);
            this.tsFacebookPostsFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbrefresh1)).EndInit();
            this.tpInbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbrefreshInbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvMailPosts)).EndInit();
            this.tpNotifications.ResumeLayout(false);
            this.tpNotifications.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadingRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvRSSNotifications)).EndInit();
            this.tsNotificationPostsFilter.ResumeLayout(false);
            this.tsNotificationPostsFilter.PerformLayout();
            this.tpPostsSubscriptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvSubscriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMonitored)).EndInit();
            this.tpRSSFeeds.ResumeLayout(false);
            this.tpRSSFeeds.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbrefreshRSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvRSSFeeds)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.pnlWebBrowser.ResumeLayout(false);
            this.spltWebBrowsers.Panel1.ResumeLayout(false);
            this.spltWebBrowsers.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltWebBrowsers)).EndInit();
            this.spltWebBrowsers.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cntmsOperations.ResumeLayout(false);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.cntmNotifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
