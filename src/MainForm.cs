/*
 * Holds the state of a Windows Forms main window: typed event handler delegates, a cancellation
 * source with a separate token field, stopwatches and countdown integers that go with a set of
 * form timers, the designer-style control fields, and references to the database, settings and
 * filter tree nodes. Being partial, the class merges with any other declaration of MainForm in the
 * same namespace and assembly, and all of them share these fields. Only the cancellation source,
 * cancelExit and FirstShown get initializers. Every other field starts at its type's default: null
 * for references, false for bools, 0 for ints. The Token field stays default(CancellationToken),
 * which equals CancellationToken.None and never signals cancellation, until a token is copied into
 * it from cts or elsewhere. A CancellationTokenSource cannot be reset once cancelled, so a fresh
 * source and a re-read token are needed to cancel a later round of work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using Facebook;
using System.Threading;
using Microsoft.Win32;
using NotificationWindow;
using Aggregator.Core;
using System.Windows.Forms.DataVisualization.Charting;
using Aggregator.Util;
using Guifreaks.NavigationBar;
using System.Drawing;
using BrightIdeasSoftware;
using FBReader.Core;


namespace FBReader.GUI
{
    public partial class MainForm : Form
    {
        #region declarations
        /// <summary>
        /// Delegate fields that hold the handlers for the log, post changed, web refresh, end of
        /// web refresh and refresh error events; each is null until a handler is assigned, so
        /// raising it needs a null check.
        /// </summary>
        private EventHandler<LogArgs> log;
        /// <summary>
        /// Unlike the log delegates, this handler carries PostArgs, so its subscribers receive a
        /// post-related payload instead of a log message.
        /// </summary>
        private EventHandler<PostArgs> postChanged;
        private EventHandler<LogArgs> webRefresh;
        private EventHandler<LogArgs> webEndRefresh;
        /// <summary>
        /// This is the only handler typed with ErrorArgs, which keeps error reporting apart from
        /// the three LogArgs handlers.
        /// </summary>
        private EventHandler<ErrorArgs> refreshErrors;


        
        #endregion


        /// <summary>
        /// contains the cancellation token initializer used in async programing
        /// </summary>
        
        private CancellationTokenSource cts = new CancellationTokenSource();

        /// <summary>
        /// Has no initializer, so it is null rather than an empty string until assigned, and
        /// callers must handle null.
        /// </summary>
        private string adsPulseSource;

        /// <summary>
        /// Carries no access modifier, so it is private by default like the explicitly marked
        /// fields, and it starts false.
        /// </summary>
        bool generalFlag;

        /// <summary>
        /// Null until assigned, because no initializer is given.
        /// </summary>
        private string homePage;


        /// <summary>
        /// Declared separately from homePage and also null until assigned, so each of the two can
        /// be set on its own.
        /// </summary>
        private string homePageFacebook;

        /// <summary>
        /// Starts false, because bool fields default to false when no initializer is given.
        /// </summary>
        private bool suspendLoadInExternal;

        
        /// <summary>
        /// contains the token used in async programing
        /// </summary>
        private CancellationToken Token;

        /// <summary>
        /// Starts false, so the form begins outside full-screen mode until this is set.
        /// </summary>
        private bool isFullScreenMode;
        /// <summary>
        /// Starts at 0 because no initializer is given.
        /// </summary>
        private int timeToWait;
        /// <summary>
        /// The three Stopwatch fields are null until constructed. A new Stopwatch is stopped with
        /// Elapsed at zero until Start is called, so reading Elapsed before starting gives zero,
        /// and touching the field before construction throws NullReferenceException.
        /// </summary>
        private Stopwatch NextNotificationsInterval;
        private Stopwatch NextInboxInterval;
        private Stopwatch NextFacebookPostsInterval;
        /// <summary>
        /// One of the few fields with an initializer; it starts true, unlike the other bool fields
        /// here, which start false.
        /// </summary>
        private bool cancelExit = true;
        /// <summary>
        /// Size is a struct, so this starts as 0 by 0 (equal to Size.Empty) rather than null.
        /// </summary>
        private Size panel2Size;
        /// <summary>
        /// DateTime is a struct and starts at DateTime.MinValue. Any elapsed-time check against it
        /// before the first assignment yields a very large span.
        /// </summary>
        private DateTime lastAdShown;
        /// <summary>
        /// Nested enum fields start at the enum's zero value, which is the member declared with 0
        /// if there is one, or an unnamed 0 otherwise.
        /// </summary>
        private MainForm.DisplayedFacebookItem _currentSelectedFacebookType;
        private MainForm.DisplayedNotificationsItem _currentSelectedNotificationType;
        /// <summary>
        /// These six int countdowns all start at 0. Being signed, any of them can go below zero if
        /// it is decremented past zero without a guard.
        /// </summary>
        private int timeToRefreshSecondsCountdown;
        private int timeToNotificationsRefreshSecondsCountdown;
        private int timeToInboxRefreshSecondsCountdown;
        private int timeToRSSRefreshSecondsCountdown;
        private int timeToAutoSaveDBSecondsCountdown;
        private int timeToSubscriptionsRefreshSecondsCountdown;
        /// <summary>
        /// Null until a StringBuilder is constructed, so appending before that throws
        /// NullReferenceException.
        /// </summary>
        private StringBuilder RSSOperationLog;
        /// <summary>
        /// Starts false, like every bool here without an initializer.
        /// </summary>
        private bool IsSingleSelected;
        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool RefreshAllFavorities;
        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool MoveToNewsFeedTab;
        /// <summary>
        /// Null until a LogsForm is created and assigned. Once that form is disposed, the reference
        /// still points at the disposed form unless it is reset.
        /// </summary>
        private LogsForm logList;
        /// <summary>
        /// Starts false, so by default nothing is suppressed by this flag.
        /// </summary>
        private bool dontsaveDB;
        /// <summary>
        /// Initialized to true, unlike firstloadinbrowser below, which starts false.
        /// </summary>
        private bool FirstShown = true;
        /// <summary>
        /// Starts false because it has no initializer.
        /// </summary>
        private bool firstloadinbrowser;
        /// <summary>
        /// These two context menus and the popup notifier are declared among the form fields but
        /// are null until created and assigned.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip postsFiltersMenu;
        private System.Windows.Forms.ContextMenuStrip notificationsFiltersMenu;
        private NotificationWindow.PopupNotifier popupNotifier1;
        /// <summary>
        /// A Bitmap holds GDI+ resources and implements IDisposable, so whoever creates it should
        /// dispose of it when it is no longer needed.
        /// </summary>
        private Bitmap StopIcon;
        /// <summary>
        /// In the Windows Forms designer pattern, components such as timers, image lists, context
        /// menus and the notify icon are added to this container, so disposing the container
        /// disposes all of them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The controls from here down follow designer naming. Each is null until constructed and
        /// added to the form, so using one earlier throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.SplitContainer spltcMain;
        private System.Windows.Forms.TabControl tcStakeHolders;
        private System.Windows.Forms.TabPage tpNewsAndWallFeeds;
        private System.Windows.Forms.SplitContainer spltcRight;
        private System.Windows.Forms.CheckBox chkbWhenToMarkAsReadNewsFeed;
        private System.Windows.Forms.CheckBox chkbUnreadpostsNewsFeed;
        private System.Windows.Forms.Button btnMarkAllPostsAsRead;
        /// <summary>
        /// A WebBrowser control wraps the system browser engine. Its navigation and document events
        /// run on the UI thread, and its Document is only ready after DocumentCompleted fires.
        /// </summary>
        private System.Windows.Forms.WebBrowser webbPostViewer;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.RichTextBox rtxbMsg;
        /// <summary>
        /// A NotifyIcon keeps its tray icon visible while Visible is true. If it is not hidden or
        /// disposed when the application exits, the icon can linger in the tray until the mouse
        /// passes over it.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIconStatus;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbtnLoginToFaceBook;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnRSSStopStart;
        private System.Windows.Forms.ToolStripSeparator tsSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnRefreshActive;
        private System.Windows.Forms.ToolStripButton tsbtnFacebook;
        private System.Windows.Forms.ToolStripButton tsbtnSettings;
        private System.Windows.Forms.ToolStripSeparator tsSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnViewFriends;
        private System.Windows.Forms.ToolStripButton tsbtnFollowUpPosts;
        private System.Windows.Forms.ToolStripButton tsbtnSearch;
        private System.Windows.Forms.ToolStripSeparator tsSeparator4;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestart;
        private System.Windows.Forms.ToolStripSeparator tsSeperator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiApplicationSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiVersion;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStripMenuItem tsmiErrorsList;
        private System.Windows.Forms.ToolStripMenuItem tsmiStatistics;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewLogOperations;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslNextRefresh;
        private System.Windows.Forms.ToolStripStatusLabel tsslNextNotificationRefresh;
        private System.Windows.Forms.ToolStripStatusLabel tsslSourgeForge;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so a handler can update
        /// controls directly, but a slow handler freezes the window. Ticks do not overlap, because
        /// the next one waits for the message loop.
        /// </summary>
        private System.Windows.Forms.Timer tmrFacebookRefresh;
        private System.Windows.Forms.TreeView tvStakeHolderGroup;
        private System.Windows.Forms.Label lblSelectedGroup;
        private System.Windows.Forms.TreeView tvStakeHolders;
        private System.Windows.Forms.ImageList imglstStakeHolders;
        private System.Windows.Forms.ImageList imglstStakeHolderGroup;
        /// <summary>
        /// ObjectListView builds its rows from model objects rather than ListViewItems, and the
        /// OLVColumn fields that follow are the columns it displays.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView olvPostsNewsFeed;
        private BrightIdeasSoftware.OLVColumn olvColumnCreator;
        private BrightIdeasSoftware.OLVColumn olvColumnTitle;
        private BrightIdeasSoftware.OLVColumn olvColumnRead;
        private System.Windows.Forms.ToolStripButton tsbtnFacebookRSSReader;
        private System.Windows.Forms.ContextMenuStrip cntmsOperations;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefresh;
        private System.Windows.Forms.ToolStripSeparator tsmiSeperator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit2;
        private System.Windows.Forms.ToolStripStatusLabel tsslUseActive;
        /// <summary>
        /// Another UI-thread WinForms timer; while Enabled is false it raises no Tick events.
        /// </summary>
        private System.Windows.Forms.Timer tmrUser;
        private BrightIdeasSoftware.OLVColumn olvColumnCreated;
        private BrightIdeasSoftware.OLVColumn olvColumnAddedDate;
        private BrightIdeasSoftware.OLVColumn olvColumnLaterRead;
        private System.Windows.Forms.TextBox txtblimitsStakeholders;
        private BrightIdeasSoftware.OLVColumn olvColumnFrom;
        private System.Windows.Forms.TabPage tpNotifications;
        private System.Windows.Forms.ImageList imglsttpIcons;
        private System.Windows.Forms.ToolStripButton tsbtnNotifications;
        /// <summary>
        /// A second ObjectListView with its own set of OLVColumn fields. Its rows are separate from
        /// those of olvPostsNewsFeed.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView olvRSSNotifications;
        private BrightIdeasSoftware.OLVColumn columnFeed;
        private BrightIdeasSoftware.OLVColumn columnHeaderTitle;
        private BrightIdeasSoftware.OLVColumn columnPubDate;
        private BrightIdeasSoftware.OLVColumn olvRead;
        private BrightIdeasSoftware.OLVColumn columnAddedDate;
        private BrightIdeasSoftware.OLVColumn columnHeader16;
        private BrightIdeasSoftware.OLVColumn columnAddedDateRSS;
        private BrightIdeasSoftware.OLVColumn columnHeader16RSS;
        private System.Windows.Forms.PictureBox picLoadingRefresh;
        private System.Windows.Forms.Button btnRefreshNotifications;
        private System.Windows.Forms.Button btnMarkAllPostsAsReadRSSNotifications;
        private System.Windows.Forms.CheckBox chkbUnreadpostsNotifications;
        private System.Windows.Forms.CheckBox chkbWhenToMarkAsReadNotifications;
        /// <summary>
        /// A UI-thread timer like tmrFacebookRefresh. Its Interval is in milliseconds and must be
        /// greater than zero, or setting it throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.Timer tmrNotificationRefresh;
        private System.Windows.Forms.PictureBox pbrefresh1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEntities;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnSaveToHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbntHideShowPost;
        private System.Windows.Forms.ToolStripButton tsbtnBack;
        private System.Windows.Forms.ToolStripButton tsbtnNext;
        private System.Windows.Forms.ToolStripButton tsbtnCheckAsRead;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnReadComments;
        private System.Windows.Forms.ToolStripButton tsbtnSaveComments;
        private System.Windows.Forms.ToolStripButton tsbtnFullScreen;
        private System.Windows.Forms.ToolStripButton tsbtnInbox;
        private System.Windows.Forms.TabPage tpInbox;
        private System.Windows.Forms.Button btnRefreshInbox;
        private System.Windows.Forms.PictureBox pbrefreshInbox;
        private System.Windows.Forms.CheckBox chkbUnreadpostsInbox;
        private System.Windows.Forms.CheckBox chkbWhenToMarkAsReadInbox;
        private System.Windows.Forms.Button btnMarkAllPostsAsReadInbox;
        /// <summary>
        /// An ObjectListView whose columns are the OLVColumn fields that follow it.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView olvMailPosts;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumnMessage;
        private BrightIdeasSoftware.OLVColumn olvColumn14;
        private BrightIdeasSoftware.OLVColumn olvColumn16;
        /// <summary>
        /// A UI-thread timer with the same Interval rule: milliseconds, greater than zero.
        /// </summary>
        private System.Windows.Forms.Timer tmrInboxRefresh;
        private System.Windows.Forms.ToolStripStatusLabel tsslNextRSSRefresh;
        private System.Windows.Forms.ToolStripButton tsbtnFullConvo;
        private System.Windows.Forms.ToolStripButton tsbtnInsights;
        private System.Windows.Forms.ToolStripButton tsbtnPostStatus;
        private System.Windows.Forms.ToolStripButton tsbtnReply;
        private System.Windows.Forms.ToolStripButton tsbtnLikeThis;
        private System.Windows.Forms.ToolStripButton tsbtnLikeMe;
        private System.Windows.Forms.ToolStripButton tsbtnPostStatusToFriend;
        private System.Windows.Forms.ContextMenuStrip cntmSpecificHolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectCurrent;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewCurrent;
        private System.Windows.Forms.ToolStripMenuItem tsmiGotoFacebook;
        private System.Windows.Forms.ToolStripMenuItem tsmiFBActivities;
        private System.Windows.Forms.ToolStripMenuItem tsmiFBComments;
        private System.Windows.Forms.ToolStripMenuItem tsmiFBTagged;
        private System.Windows.Forms.ToolStripMenuItem tsmiFBNewFriends;
        private System.Windows.Forms.ToolStripSeparator tsSeperator6;
        private System.Windows.Forms.ToolStripMenuItem tsmiPostNewStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiWriteonFriendWall;
        private System.Windows.Forms.ToolStripMenuItem tsmiPostFeedBack;
        private System.Windows.Forms.ToolStripButton tsbtnTranslate;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignLeft;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignCenter;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnGeneralTranslate;
        private System.Windows.Forms.ToolStripMenuItem tsmiTranslationForm;
        private System.Windows.Forms.ToolStripMenuItem tsmiGoogle;
        private System.Windows.Forms.ToolStripButton tsmiReaderPage;
        private System.Windows.Forms.ContextMenuStrip cntmSpecificHolderLeftList;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectCurrentLeftList;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewCurrentLeftList;
        private System.Windows.Forms.ToolStripMenuItem tsmiGotoFacebookLeftList;
        /// <summary>
        /// A UI-thread timer. Stopping it does not cancel a Tick handler that is already running;
        /// it only prevents later ticks.
        /// </summary>
        private System.Windows.Forms.Timer tmrRSSRefresh;
        private System.Windows.Forms.ToolStripStatusLabel tsslNextInboxRefresh;
        private System.Windows.Forms.TabPage tpRSSFeeds;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox chkbUnreadpostsRSS;
        private System.Windows.Forms.Button btnRefreshRSSFeeds;
        private System.Windows.Forms.PictureBox pbrefreshRSS;
        /// <summary>
        /// An ObjectListView with four OLVColumn fields.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView olvRSSFeeds;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private System.Windows.Forms.Button btnMarkAllPostsAsReadRSS;
        private System.Windows.Forms.CheckBox chkbWhenToMarkAsReadRSS;
        /// <summary>
        /// A ComboBox whose SelectedItem is null and SelectedIndex is -1 while nothing is selected,
        /// so code reading the selection must allow for both values.
        /// </summary>
        private System.Windows.Forms.ComboBox cbRSSFeeds;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtnAllRSSFeeds;
        private System.Windows.Forms.Button btnFeedInfo;
        private System.Windows.Forms.CheckBox chkActiveFeed;
        /// <summary>
        /// A context menu with one menu item field for each notification category plus an all item.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cntmNotifications;
        private System.Windows.Forms.ToolStripMenuItem tsmiNotificationsPopupInboxmark;
        private System.Windows.Forms.ToolStripMenuItem tsmiNotificationsPopupNotificationsMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiNotificationsPopupNewsFeedMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiNotificationsPopupStatusesMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiNotificationsPopupPhotosMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiNotificationsPopupLikesMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiNotificationsPopupAllMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiFeedback;
        private System.Windows.Forms.ToolStripMenuItem tsmiDBOperations;
        private System.Windows.Forms.ToolStripButton tsbtnLoading;
        private System.Windows.Forms.ToolStripButton tsbtnSaveDB;
        /// <summary>
        /// A UI-thread timer. A Tick handler that starts it again while it is already running
        /// leaves its schedule unchanged.
        /// </summary>
        private System.Windows.Forms.Timer tmrHoverTrayIcon;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewAs;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.ToolStripButton tsbtnNewItems;
        private System.Windows.Forms.ToolStripButton tsmiMarkAllRead;
        private System.Windows.Forms.ToolStripMenuItem tsmiUsersPosts;
        private System.Windows.Forms.ToolStripMenuItem tsmiUsersList;
        private System.Windows.Forms.ToolStripMenuItem tsmiUsersPostsRefresh;
        private System.Windows.Forms.Button btnNewsFeedRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmiChart;
        private System.Windows.Forms.ToolStripMenuItem tsmiReadNonFriends;
        private BrightIdeasSoftware.OLVColumn olvColumnCreatedOrUpdatedDateLocalized;
        private System.Windows.Forms.ToolStripMenuItem tsmiDontSaveDB;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbtnStakeHolderStatus;
        private System.Windows.Forms.ToolStripButton tsbtnFavorite;
        private System.Windows.Forms.ToolStripDropDownButton tsddmRefreshItems;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefreshWall;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefreshStatuses;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefreshPhotos;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefreshLikes;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefreshNotes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefreshManagement;
        private System.Windows.Forms.ToolStripButton tsbtnRefreshCurrentStakeHolder;
        private System.Windows.Forms.TextBox txtbSearchStakeHolder;
        private System.Windows.Forms.Button btnMarkFollowupNewsFeed;
        private System.Windows.Forms.Button btnMarkFollowUpNotification;
        private System.Windows.Forms.Button btnMarkFollowUpRSS;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsbtnDBClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnDBBackup;
        private System.Windows.Forms.ToolStripButton tsbtnDBOpen;
        /// <summary>
        /// A UI-thread timer. Any work done on its Tick runs on the UI thread unless the handler
        /// moves it elsewhere.
        /// </summary>
        private System.Windows.Forms.Timer tmrAutoSaveDB;
        /// <summary>
        /// The Guifreaks navigation bar, together with the band and group fields that follow, which
        /// sit inside it.
        /// </summary>
        private Guifreaks.NavigationBar.NaviBar naviBar1;
        private Guifreaks.NavigationBar.NaviBand naviBand2;
        private Guifreaks.NavigationBar.NaviGroup naviGroup2;
        private Guifreaks.NavigationBar.NaviGroup naviGrpUsersPagesTop;
        private Guifreaks.NavigationBar.NaviBand naviBand3;
        private Guifreaks.NavigationBar.NaviBand naviBand4;
        private Guifreaks.NavigationBar.NaviGroup naviGroup4;
        private Guifreaks.NavigationBar.NaviGroup naviGroup3;
        /// <summary>
        /// A CheckedListBox; its CheckedItems collection is empty until the user checks an item or
        /// code sets a check state.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        /// <summary>
        /// A ToolStrip of filter buttons for Facebook posts, with separators between them.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsFacebookPostsFilters;
        private System.Windows.Forms.ToolStripButton tsbtnLikes;
        private System.Windows.Forms.ToolStripButton tsbtnNewsFeed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnStatuses;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbtnPhotos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbtnComments;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tsbtnFriends;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tsbtnUserDefinedFeedsFilter;
        /// <summary>
        /// A TreeView with its own image list; a node's ImageIndex refers to an entry in that list.
        /// </summary>
        private System.Windows.Forms.TreeView tvFilters;
        private System.Windows.Forms.ImageList imgListFilters;
        /// <summary>
        /// A ToolStrip of filter buttons for notifications.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsNotificationPostsFilter;
        private System.Windows.Forms.ToolStripButton tsbtnNotificationsAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton tsbtnNotificationsLikes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton tsbtnNotificationsCommented;
        private System.Windows.Forms.ToolStripButton tsbtnNotificationsPosted;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton tsbtnNotificationsUserDefined;
        private System.Windows.Forms.ToolStripButton tsbtnPin;
        private System.Windows.Forms.ToolStripMenuItem tsmiReadOlderPosts;
        private System.Windows.Forms.TabPage tpPostsSubscriptions;
        /// <summary>
        /// An ObjectListView whose columns are the eight OLVColumn fields that follow.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView olvSubscriptions;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private BrightIdeasSoftware.OLVColumn Read;
        private BrightIdeasSoftware.OLVColumn Created;
        private BrightIdeasSoftware.OLVColumn localized;
        private BrightIdeasSoftware.OLVColumn added;
        private BrightIdeasSoftware.OLVColumn followup;
        private System.Windows.Forms.Button btnSubscribe;
        private System.Windows.Forms.Button btnRefreshMonitored;
        private System.Windows.Forms.PictureBox pbMonitored;
        private System.Windows.Forms.CheckBox chkbUnreadpostsMonitored;
        private System.Windows.Forms.CheckBox chkbWhenToMarkAsReadMonitored;
        private System.Windows.Forms.Button btnMarkAllCommentsAsRead;
        private System.Windows.Forms.ToolStripStatusLabel tsslNextSubscriptionRefresh;
        /// <summary>
        /// A UI-thread timer like the others, with its Interval in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer tmrSubscriptionsRefresh;
        private System.Windows.Forms.Button btnSubscribeMain;
        private BrightIdeasSoftware.OLVColumn olvColumnUnread;
        private System.Windows.Forms.ToolStripButton tsbLoad;
        private System.Windows.Forms.ToolStripMenuItem tsmiMarkMonitored;
        private System.Windows.Forms.ToolStripMenuItem tsmiReadOlder;
        private System.Windows.Forms.ToolStripButton tsbtnHistory;
        private System.Windows.Forms.ToolStripButton tsbtnLoadInBrowser;
        private System.Windows.Forms.Panel pnlWebBrowser;
        /// <summary>
        /// A UI-thread timer; each Tick handler runs on the UI thread like the other timers.
        /// </summary>
        private System.Windows.Forms.Timer tmrCursorPosition;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// A SplitContainer whose two panels each host their own controls, and whose
        /// SplitterDistance must stay within the panel size limits or setting it throws.
        /// </summary>
        private System.Windows.Forms.SplitContainer spltWebBrowsers;
        private System.Windows.Forms.Button btnHideAds;
        /// <summary>
        /// A second WebBrowser, separate from webbPostViewer, with its own navigation state and
        /// document.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbAds;
        private System.Windows.Forms.ToolStripButton tsbtnGoToLink;
        private System.Windows.Forms.ToolStripStatusLabel tsslerrors;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem tsmidontSavePostsToDB;
        /// <summary>
        /// The five CheckBox fields here start unchecked once constructed, because a CheckBox's
        /// Checked is false by default.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbRemoveReadRSS;
        private System.Windows.Forms.CheckBox chkbRemoveReadSubscription;
        private System.Windows.Forms.CheckBox chkbRemoveReadInbox;
        private System.Windows.Forms.CheckBox chkbRemoveReadNotifications;
        private System.Windows.Forms.CheckBox chkbRemoveReadNewsFeed;

        /// <summary>
        /// contains the database container
        /// </summary>
        private FBReader.Core.DatabaseContainer database;
        /// <summary>
        /// contains the application settings
        /// </summary>
        private FBReader.Core.AppSettings appSettings;
        /// <summary>
        /// contains the enumeration to know weather to display stakeholders or groups (friends lists)
        /// </summary>
        private FBReader.GUI.MainForm.DisplayStakeholdersType displayStakeholdersType;




        /// <summary>
        /// Declared as the ICategory interface, so any implementing type can be stored here. It is
        /// null until a category is assigned.
        /// </summary>
        private FBReader.Core.ICategory lastSelectedCategory;


        /// <summary>
        /// Not initialized here, so it is null until a list is created. Calling Add or iterating
        /// before that throws NullReferenceException.
        /// </summary>
        private List<FBReader.Core.FacebookStakeholder> stakeholders;

        /// <summary>
        /// Null until assigned, so displaying or comparing it must allow for null.
        /// </summary>
        private string currentStateText;

        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool currentStakeholderChanged;


        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool isFriendsWithoutList;


        /// <summary>
        /// Starts false, like domainHolderFeedDisplayed below.
        /// </summary>
        private bool userFeedDisplayed;


        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool domainHolderFeedDisplayed;




        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool closingTimers;


        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool cursorChanged;

        /// <summary>
        /// Null until a list is created, like the two notification filter lists below.
        /// </summary>
        private List<FacebookFilterTreeViewNode> facebookFilterNodes;

        /// <summary>
        /// Has the same element type as notificationFilterNodesSecondary but is a separate field,
        /// so the two lists hold independent node collections once both are created.
        /// </summary>
        private List<NotificationFilterTreeViewNode> notificationFilterNodes;

        /// <summary>
        /// Null until created; adding to it does not affect notificationFilterNodes.
        /// </summary>
        private List<NotificationFilterTreeViewNode> notificationFilterNodesSecondary;
    }
}
