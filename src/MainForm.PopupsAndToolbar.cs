/*
 * Handles the main form's tray pop-ups, close behaviour and most toolstrip and context-menu
 * clicks. Many post buttons share state through control tags. The post currently shown is read
 * from tsbtnCheckAsRead.Tag or tsbtnReply.Tag, and the list it came from is read from
 * webbPostViewer.Tag. Inbox items arrive through SelectedInboxPost instead. Handlers mostly open
 * secondary forms, or change a post or stakeholder and then refresh the affected list or group
 * tree. Closing the window while cancelExit is set only hides it. FormClosed saves settings and,
 * unless a shutdown was detected during FormClosing, saves the posts.
 */
namespace FBReader.GUI
{
    using System.Diagnostics;
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using FBReader.Core;
    using Aggregator.Core;
    using FBReader.Util;
    using System.IO;
    using FBReader.GUI.Properties;
    using BrightIdeasSoftware;
    using System.Drawing;

    public partial class MainForm : Form
    {
        #region ShowHelp
        /// <summary>
        /// Builds a one-off notifier with fixed styling and shows fixed explanatory text about the
        /// tray icon. It uses the configured title, position and screen index. This local notifier
        /// is separate from the popupNotifier1 field that FormClosed disposes.
        /// </summary>
        void ShowWelcomePopUp()
        {
            var popupNotifier1 = new NotificationWindow.PopupNotifier()
            {
                Delay = 5000,
                TitleText = Settings.AppGUISettings.NotificationPopUpSettings.TitleText,
                TitleColor = Color.Blue,
                ContentColor = Color.Black,
                BodyColor = Color.Aqua,
                AnimationInterval = 10,
                AnimationDuration = 1000,
                Scroll = true,
                GradientPower = 0,
                TitlePadding = new Padding(0),
                ContentPadding = new Padding(2),
                ImagePadding = new Padding(2),
                ShowCloseButton = true,
                ShowOptionsButton = false,
                ShowGrip = false,
                ContentFont = new System.Drawing.Font("Times New Roman", 10.8F),
                TitleFont = new System.Drawing.Font("Times New Roman", 16.2F),
                Size = new Size(500, 150)
            };
            // BottomRight maps to the pop-up's bottom-right position. Every other position falls to top-left.
            var position = Settings.AppGUISettings.NotificationPopUpSettings.PopupPosition == NotificationWindow.Position.BottomRight ? NotificationWindow.Position.BottomRight : NotificationWindow.Position.TopLeft;
            // The position is set before the screen, in the same order the closing pop-up uses.
            popupNotifier1.SetPosition(position);

            popupNotifier1.SetScreen(Settings.AppGUISettings.NotificationPopUpSettings.DisplayScreenIndex);

            popupNotifier1.ContentText = "When there are new items a popup will be shown here which can be clicked on to open the main window. Clicking on the tray icon will show/hide the main window";
            popupNotifier1.Image = FBReader.GUI.Properties.Resources.logosmall;
            popupNotifier1.Popup();
        }
        /// <summary>
        /// Sets IsPostingMsgShowed the first time it runs, and later calls change nothing. The
        /// method shows no message itself.
        /// </summary>
        void DisplayFirstPosting()
        {
            if (!Settings.IsPostingMsgShowed)
            {
                Settings.IsPostingMsgShowed = true;
            }
        }
        /// <summary>
        /// Sets IsReadInboxMessage the first time it runs. Like DisplayFirstPosting, it only flips
        /// the setting and displays nothing.
        /// </summary>
        void DisplayFirstInboxRun()
        {
            if (!Settings.IsReadInboxMessage)
            {
                Settings.IsReadInboxMessage = true;
            }
        }
        /// <summary>
        /// Sets IsLaterVersionRun once. The method has no other effect.
        /// </summary>
        void DisplayFirstVersionRun()
        {
            if (!Settings.IsLaterVersionRun)
            {
                Settings.IsLaterVersionRun = true;
            }
        }
        #endregion
        
        #region PopupEvents
        /// <summary>
        /// Runs before the form closes. The cancel branch and the shutdown check are independent,
        /// so a close caused by Windows shutdown or Task Manager is never cancelled, and it also
        /// sets dontsaveDB.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close is turned into hide-to-tray while cancelExit is set.
            // Other close reasons, such as an application exit, fall through and close the form
            // normally.
            if (cancelExit && e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its data alive; hiding it leaves only the tray
                // icon visible.
                e.Cancel = true;
                this.Visible = false;
                // FirstShown limits this explanation to the first hide of the session, because it
                // is cleared after the pop-up is shown.
                if (FirstShown) 
                {
                    // The styling matches ShowWelcomePopUp except that GradientPower is 300 here
                    // instead of 0.
                    var popupNotifier1 = new NotificationWindow.PopupNotifier()
                    {
                        Delay = 5000,
                        TitleText = Settings.AppGUISettings.NotificationPopUpSettings.TitleText,
                        TitleColor = Color.Blue,
                        ContentColor = Color.Black,
                        BodyColor = Color.Aqua,
                        AnimationInterval = 10,
                        AnimationDuration = 1000,
                        Scroll = true,
                        GradientPower = 300,
                        TitlePadding = new Padding(0),
                        ContentPadding = new Padding(2),
                        ImagePadding = new Padding(2),
                        ShowCloseButton = true,
                        ShowOptionsButton = false,
                        ShowGrip = false,
                        ContentFont = new System.Drawing.Font("Times New Roman", 10.8F),
                        TitleFont = new System.Drawing.Font("Times New Roman", 16.2F),
                        Size = new Size(500, 150)
                    };
                    // This uses the same position mapping as ShowWelcomePopUp: BottomRight gives
                    // bottom-right, and any other value gives top-left.
                    var position = Settings.AppGUISettings.NotificationPopUpSettings.PopupPosition == NotificationWindow.Position.BottomRight ? NotificationWindow.Position.BottomRight : NotificationWindow.Position.TopLeft;
                    popupNotifier1.SetPosition(position);

                    popupNotifier1.SetScreen(Settings.AppGUISettings.NotificationPopUpSettings.DisplayScreenIndex);

                    popupNotifier1.ContentText = "The program will keep running in the background. To close it right click the tray icon and choose Close or select exit from the File menu";
                    popupNotifier1.Image = FBReader.GUI.Properties.Resources.logosmall;
                    popupNotifier1.Popup();
                    // Clearing the flag after showing the pop-up means the next hide is silent.
                    FirstShown = false;
                }
            }
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing)
            {
                // FormClosed reads this flag and skips SavePostsToDisk when Windows or Task
                // Manager ended the app.
                this.dontsaveDB = true;
            }
        }
        /// <summary>
        /// The order matters here. The tray icon is hidden and disposed before the form disappears,
        /// so no orphan icon stays in the notification area. Then the popupNotifier1 field is
        /// hidden and disposed, settings are saved, and last the posts are written, unless
        /// FormClosing set dontsaveDB.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Visible = false;
            notifyIconStatus.Visible = false;
            notifyIconStatus.Dispose();
            popupNotifier1.Hide();
            popupNotifier1.Dispose();
            SaveSettings();
            // With an ordinary close, dontsaveDB stays false and the posts are written with
            // SavePostsToDisk(false).
            if (!this.dontsaveDB)
            {
                SavePostsToDisk(false);
            }
        }
        #endregion
       
        #region ToolStrip MainForm
        private void tsbtnNewItems_Click(object sender, EventArgs e)
        {
            OpenNewItemsSummaryForm();
        }
        /// <summary>
        /// One handler is shared by the three alignment buttons, and the sender decides the
        /// alignment. Any other sender keeps the Left default. The alignment is stored on the post
        /// shown in tsbtnReply.Tag, and the post's HTML is then re-rendered so the change appears
        /// at once.
        /// </summary>
        private void tsbtnHTMLAlignments(object sender, EventArgs e)
        {
            AlignmentOptions selectedAlignment = AlignmentOptions.Left;
            if (sender == tsbtnHTMLAlignRight)
                selectedAlignment = AlignmentOptions.Right;
            else if (sender == tsbtnHTMLAlignCenter)
                selectedAlignment = AlignmentOptions.Center;
            else if (sender == tsbtnHTMLAlignLeft)
                selectedAlignment = AlignmentOptions.Left;

            // When no post is shown, for example because the reply tag holds something other than
            // an IPost, nothing changes.
            if (tsbtnReply.Tag == null || !(tsbtnReply.Tag is IPost)) return;
            IPost selectedPost = tsbtnReply.Tag as IPost;
            selectedPost.TextAlignment = selectedAlignment;
            populateWebBrowser(selectedPost.HTMLContent);
        }
        /// <summary>
        /// The index is passed on to EntitiesManagement and defaults to 0. Changes to categories or
        /// stakeholders rebuild the stakeholder groups and reload the current stakeholders and
        /// posts.
        /// </summary>
        private void OpenUsersManagementForm(int index=0)
        {
            var entityManagement = new EntitiesManagement(FaceBookContainer, Settings,index);

            entityManagement.OnCategoriesChanged += (s, e2) =>
            {
                BuildStakeholderGroups();
                SetCurrentStakeholdersAndPosts(true);
            };
            entityManagement.OnStakeHolderChanged += (s, e2) =>
            {
                BuildStakeholderGroups();
                SetCurrentStakeholdersAndPosts(true);
            };

            // The form is shown modelessly with this form as its owner, so the handlers above can
            // fire while the main window is in use.
            entityManagement.Show(this);
        }
        private void tsbtnGeneralTranslate_Click(object sender, EventArgs e)
        {
            // The null third argument opens translations without a specific item, unlike
            // tsbtnTranslate_Click, which passes the shown post.
            new PostTranslations(FaceBookContainer, Settings, null).Show();
        }
        private void tsbtnTranslate_Click(object sender, EventArgs e)
        {
            // The tag is passed on as it is, without checking its type. The form only opens when
            // something is shown.
            if (tsbtnCheckAsRead.Tag != null)
            {
                var frmTranslations = new PostTranslations(FaceBookContainer, Settings, tsbtnCheckAsRead.Tag);
                frmTranslations.Show();
            }
        }
        private void tsmiPostFeedBack_Click(object sender, EventArgs e)
        {
            var frmPosting = new PostingForm(FaceBookContainer, Settings, PostingForm.PostTypeForm.Feedback);
            frmPosting.Show();

        }
        private void tsmiPostNewStatus_Click(object sender, EventArgs e)
        {
            PostOnMyWall();
        }
        private void tsmiWriteonFriendWall_Click(object sender, EventArgs e)
        {
            PostOnFriendWall();
        }
        private void tsmiViewAs_Click(object sender, EventArgs e)
        {
            var selectedPost = olvPostsNewsFeed.SelectedObject as IPost;
            if (selectedPost == null) return;
            var owner = selectedPost.Belongsto;
            var url = "http://www.facebook.com/me?viewas=" + owner.FBID;
            Utils.OpenLink(url, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
        }
        /// <summary>
        /// The three handlers below open SpecificActivitiesForm and differ only in the DisplayType
        /// they pass: Friends, Tagged or Comments.
        /// </summary>
        private void tsmiFBNewFriends_Click(object sender, EventArgs e)
        {
            var frmSpecificActivities = new SpecificActivitiesForm(FaceBookContainer, Settings, SpecificActivitiesForm.DisplayType.Friends);
            frmSpecificActivities.Show();
        }
        private void tsmiFBTagged_Click(object sender, EventArgs e)
        {
            var frmSpecificActivities = new SpecificActivitiesForm(FaceBookContainer, Settings, SpecificActivitiesForm.DisplayType.Tagged);
            frmSpecificActivities.Show();
        }
        private void tsmiFBComments_Click(object sender, EventArgs e)
        {
            var frmSpecificActivities = new SpecificActivitiesForm(FaceBookContainer, Settings, SpecificActivitiesForm.DisplayType.Comments);
            frmSpecificActivities.Show();
        }
        #endregion

        #region tsmicmsEntitiesList
        /// <summary>
        /// Acts on the selected tree node. A node whose Tag is not a FacebookStakeholder is
        /// ignored.
        /// </summary>
        private void tsmiGotoFacebookLeftList_Click(object sender, EventArgs e)
        {
            var holder = tvStakeHolders.SelectedNode.Tag as FacebookStakeholder;
            if (holder != null)
            {
                Utils.OpenLink(holder.FBLink, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
            }
        }
        private void tsmiViewCurrentLeftList_Click(object sender, EventArgs e)
        {
            var holder = tvStakeHolders.SelectedNode.Tag as FacebookStakeholder;
            if (holder != null)
            {
                // The last argument is the negation of the NotifyOnErrors setting. Both change
                // events only rebuild the groups; they do not reload the posts the way
                // OpenUsersManagementForm does.
                var frmStakeHolder = new StakeHolderInformation(FaceBookContainer, holder, Settings, !Settings.AppFaceBookSettings.NotifyOnErrors);
                frmStakeHolder.OnCategoriesChanged += (s, a) => BuildStakeholderGroups();
                frmStakeHolder.OnStakeHolderChanged += (s, a) => BuildStakeholderGroups();
                frmStakeHolder.Show();
            }
        }
        private void tsmiSelectCurrentLeftList_Click(object sender, EventArgs e)
        {
            var holder = tvStakeHolders.SelectedNode.Tag as FacebookStakeholder;
            // The true argument is the same one tsmiSelectCurrent_Click passes when it loads the
            // owner of a post.
            if (holder != null) LoadCurrentHolder(holder, true);
        }
        #endregion

        #region tsmicmsFriendFollowup
        /// <summary>
        /// The news-feed context menu acts on the owner (Belongsto) of the selected post, not on
        /// the post itself. Nothing happens when no row is selected.
        /// </summary>
        private void tsmiGotoFacebook_Click(object sender, EventArgs e)
        {
            var selectedPost = olvPostsNewsFeed.SelectedObject as IPost;

            if (selectedPost == null) return;
            Utils.OpenLink(selectedPost.Belongsto.FBLink, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
        }
        private void tsmiSelectCurrent_Click(object sender, EventArgs e)
        {
            var selectedPost = olvPostsNewsFeed.SelectedObject as IPost;

            if (selectedPost == null) return;
            LoadCurrentHolder(selectedPost.Belongsto, true);
        }
        private void tsmiViewCurrent_Click(object sender, EventArgs e)
        {
            var selected = olvPostsNewsFeed.SelectedObject as IPost;
            if (selected == null) return;

            var owner = selected.Belongsto;

            // A selected post with a null owner opens no form.
            if (owner != null)
            {
                var frmFriend = new StakeHolderInformation(FaceBookContainer, owner, Settings, !Settings.AppFaceBookSettings.NotifyOnErrors);
                frmFriend.OnCategoriesChanged += (s, a) => BuildStakeholderGroups();
                frmFriend.OnStakeHolderChanged += (s, a) => BuildStakeholderGroups();
                frmFriend.Show();
            }
        }

        /// <summary>
        /// The button is hidden and IsLikeMe is stored only after Process.Start returns without
        /// throwing. If it throws, the exception is shown and the button stays, so the user can try
        /// again.
        /// </summary>
        private void tsbtnLikeMe_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(this.homePageFacebook);
                this.tsbtnLikeMe.Visible = false;
                Settings.AppFaceBookSettings.IsLikeMe = true;
            }
            catch (Exception ex)
            {
                MessageShow.ShowException(this, ex, false);
            }
        }

        /// <summary>
        /// Likes the shown post through FacebookRefresher. The result arrives through events, so
        /// the handlers are attached before PostTofacebook starts the request.
        /// </summary>
        private void tsbtnLikeThis_Click(object sender, EventArgs e)
        {
            if (tsbtnReply.Tag == null || !(tsbtnReply.Tag is IPost)) return;
            IPost selectedPost = tsbtnReply.Tag as IPost;

            // Without posting permission, a login is requested with FacebookLogin(true). The
            // setting is then checked again, and the like is abandoned if permission is still
            // missing.
            if (!Settings.IsPostingAllow)
            {
                MessageShow.ShowMessage(this, "You have not allowed posting permissions.  A login request will not be initiated to obtain posting permissions from you", "Posting Permissions not set", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FacebookLogin(true);
                if (!Settings.IsPostingAllow)
                {
                    MessageShow.ShowMessage(this, "You have not allowed posting permissions.", "Posting Permissions not set", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // The endpoint is the post ID followed by /likes, so ID 123_456 gives 123_456/likes.
            var url = string.Format("{0}/likes", selectedPost.ID);

            // The loading image shows that the request is in flight. Both outcome handlers put
            // back the fblikes image.
            tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.loading;
            var refresher = new FacebookRefresher(FaceBookContainer, Settings);
            refresher.OnsuccessfulPosting += (s, e2) =>
            {
                // The callback may run on a worker thread, so the button changes are sent back to
                // the UI thread with BeginInvoke when needed.
                if (this.InvokeRequired)
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        // After a like succeeds the button is hidden, so the same post cannot be
                        // liked twice from it.
                        this.tsbtnLikeThis.Visible = false;
                        tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;
                    }));
                else
                {
                    this.tsbtnLikeThis.Visible = false;
                    tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;
                }

                MessageShow.ShowMessage(this, "Item liked Successfully ", "liking Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            };
            refresher.OnPostingFailure += (s, e2) =>
            {
                if (this.InvokeRequired)
                    this.BeginInvoke((MethodInvoker)(() => tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes));
                else
                    tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;

                MessageShow.ShowMessage(this, "You can not like this post", "Operation aborted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            };
            // The null second argument sends the request to the likes endpoint without extra
            // content.
            refresher.PostTofacebook(url, null);
        }

        private void tsbtnReply_Click(object sender, EventArgs e)
        {
            if (tsbtnReply.Tag == null || !(tsbtnReply.Tag is IPost)) return;
            IPost selectedPost = tsbtnReply.Tag as IPost;
            // LikePost items are refused before PostingForm opens. Every other IPost opens a reply
            // form bound to that post.
            if (selectedPost is LikePost)
            {
                MessageShow.ShowMessage(this, "Commenting on Like post is not allowed on Facebook", "Unable to continue", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var frmPosting = new PostingForm(FaceBookContainer, Settings, selectedPost);
            frmPosting.Show();
        }
        private void tsbtnPostStatusToFriend_Click(object sender, EventArgs e)
        {
            PostOnFriendWall();
        }
        private void tsbtnPostStatus_Click(object sender, EventArgs e)
        {
            PostOnMyWall();
        }
        private void tsmiFeedback_Click(object sender, EventArgs e)
        {
            var frmPosting = new PostingForm(FaceBookContainer, Settings, PostingForm.PostTypeForm.Feedback);
            frmPosting.Show();
        }
        private void tsbtnInsights_Click(object sender, EventArgs e)
        {
            var frmInsights = new Insights(FaceBookContainer, Settings);
            frmInsights.Show();
        }
        #endregion

        #region tsmicmsPosts

        /// <summary>
        /// Reopens the selected inbox item with true as the second argument. Next and Back pass
        /// false for mail items.
        /// </summary>
        private void tsbtnFullConvo_Click(object sender, EventArgs e)
        {
            if (SelectedInboxPost != null) LoadItemInViewer(SelectedInboxPost, true);
        }
        /// <summary>
        /// Switches to the inbox tab and also sets the inbox refresh countdown to zero.
        /// </summary>
        private void tsbtnInbox_Click(object sender, EventArgs e)
        {
            tcStakeHolders.SelectedTab = tpInbox;
            timeToInboxRefreshSecondsCountdown = 0;
           
        }
        private void tsbtnFullScreen_Click(object sender, EventArgs e)
        {
            SwitchFullScreenMode();
        }
        /// <summary>
        /// Copies the comments fetched by tsbtnReadComments_Click from TransientComments into the
        /// post's Comments. The button is then hidden until a fetch returns new comments.
        /// </summary>
        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            var selectedPost = tsbtnCheckAsRead.Tag as IPost;
            if (selectedPost != null)
            {
                selectedPost.Comments = selectedPost.TransientComments;
                tsbtnSaveComments.Visible = false;
            }
        }
        /// <summary>
        /// Fetches the shown post's comments. Only the UI-thread branch creates a refresher,
        /// attaches the handler and starts GetPostCommentsAsyc.
        /// </summary>
        private void tsbtnReadComments_Click(object sender, EventArgs e)
        {
            var selectedPost = tsbtnCheckAsRead.Tag as IPost;
            if (selectedPost != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() => tsbtnReadComments.Image = global::FBReader.GUI.Properties.Resources.loading));
                }
                else
                {
                    var refresher = new FacebookRefresher(FaceBookContainer, Settings);
                    tsbtnReadComments.Image = global::FBReader.GUI.Properties.Resources.loading;
                    // The handler is attached before the fetch starts, so a quick reply is not
                    // missed.
                    refresher.OnSinglesuccessfulRefresh += (s, e2) =>
                        {
                            var populatedPost = e2.PopulatedPosts.OfType<IPost>().FirstOrDefault();
                            // The first populated IPost in the result is marked unread again.
                            if (populatedPost != null) populatedPost.Read = false;

                            tsbtnReadComments.Image = global::FBReader.GUI.Properties.Resources.fbcomments;
                            // The fetched comments are shown with the post, and can then be saved with it.
                            this.BeginInvoke((MethodInvoker)(() =>
                                {
                                    // When the user has moved to another post before the fetch
                                    // finished, the stale result is not shown.
                                    if (tsbtnCheckAsRead.Tag != selectedPost) return;
                                    // The save button is offered only when at least one comment
                                    // was fetched into the transient list.
                                    tsbtnSaveComments.Visible = selectedPost.TransientCommentsCount > 0;
                                    populateWebBrowser(selectedPost.GetCommentsContentHTML(true));
                                }));
                        };
                    refresher.GetPostCommentsAsyc(selectedPost);
                }
            }
        }
        private void tsbtnViewFriends_Click(object sender, EventArgs e)
        {
            var frmInbox = new InboxViewer(FaceBookContainer, Settings);
            frmInbox.Show();
        }
        #endregion

        #region tsbt

        /// <summary>
        /// Toggles hiding on the shown news post, or on the selected inbox post when no news post
        /// is shown. The buttonOFF image means hidden. The button text changes only in the
        /// news-post branch.
        /// </summary>
        private void tsbntHideShowPost_Click(object sender, EventArgs e)
        {
            var selectedPost = tsbtnCheckAsRead.Tag as IPost;
            if (selectedPost != null)
            {
                selectedPost.IsHidden = !selectedPost.IsHidden;
                tsbntHideShowPost.Image = selectedPost.IsHidden ? FBReader.GUI.Properties.Resources.buttonOFF: FBReader.GUI.Properties.Resources.buttonOn;
                tsbntHideShowPost.Text = selectedPost.IsHidden ? "Restore post visibility " : "Hide post On Main Screen";
            }
            else if (SelectedInboxPost != null)
            {
                SelectedInboxPost.IsHidden = !SelectedInboxPost.IsHidden;
                tsbntHideShowPost.Image = SelectedInboxPost.IsHidden ? FBReader.GUI.Properties.Resources.buttonOFF : FBReader.GUI.Properties.Resources.buttonOn;
            }
        }
        /// <summary>
        /// Marks the shown item read. For a news post, listeners are notified, and then the source
        /// list, taken from webbPostViewer.Tag, drops the post or redraws it depending on
        /// RemovePostFromListAfterRead.
        /// </summary>
        private void tsbtnCheckAsRead_Click(object sender, EventArgs e)
        {
            var selectedPost = tsbtnCheckAsRead.Tag as IPost;
            if (selectedPost != null)
            {
                selectedPost.Read = true;
                // post is invoked with the post after it has been marked read.
                this.postChanged.Invoke(this, new PostArgs(selectedPost));
                var currentOLV = webbPostViewer.Tag as ObjectListView;
                // When no source list was recorded, the post is still marked read and announced,
                // but no list changes.
                if (currentOLV != null && Settings.AppGUISettings.RemovePostFromListAfterRead)
                {
                    currentOLV.RemoveObject(selectedPost);
                }
                else if (currentOLV != null)
                {
                    currentOLV.RefreshObject(selectedPost);
                }
            }
            else
            {
                if (SelectedInboxPost != null)
                {
                    // The inbox button text comes from GetInboxCount(true) and is taken before the
                    // item is marked read. SetInboxCountTexts then runs after the flag changes.
                    tsbtnInbox.Text = FaceBookContainer.GetInboxCount(true).ToString();
                    SelectedInboxPost.Read = true;
                    SetInboxCountTexts();
                    if (Settings.AppGUISettings.RemovePostFromListAfterRead)
                    {
                        olvMailPosts.RemoveObject(SelectedInboxPost);
                    }
                    else
                    {
                        olvMailPosts.RefreshObject(SelectedInboxPost);
                    }
                }
            }
            // Runs in every case, even when neither a post nor an inbox item was selected.
            UpdateStakeHoldersCountsAfterChange();
        }
        /// <summary>
        /// Moves to the next row of the list the viewer was filled from. GetNextItem works from the
        /// current selection, and a null result at the end of the list leaves everything as it is.
        /// </summary>
        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            var currentOLV = webbPostViewer.Tag as ObjectListView;

            if (currentOLV != null && currentOLV.Objects != null)
            {
                var currentOLVItem = currentOLV.GetNextItem(currentOLV.SelectedItem);
                if (currentOLVItem != null)
                {
                    // The selection moves unless read posts are being removed and
                    // chkbWhenToMarkAsReadNewsFeed is checked. Only when both hold is the
                    // highlight left alone and just the viewer loaded.
                    if (!Settings.AppGUISettings.RemovePostFromListAfterRead || !chkbWhenToMarkAsReadNewsFeed.Checked)
                        currentOLV.SelectedItem = (currentOLVItem);

                    // The row type picks the LoadItemInViewer overload. IPost is tested before
                    // IRSSPost, so a row implementing both loads as IPost, and mail rows load with
                    // false.
                    if (currentOLVItem.RowObject is IPost)
                        LoadItemInViewer(currentOLV, currentOLVItem.RowObject as IPost);
                    else if (currentOLVItem.RowObject is IRSSPost)
                        LoadItemInViewer(currentOLV, currentOLVItem.RowObject as IRSSPost);
                    else if (currentOLVItem.RowObject is IMailPost)
                        LoadItemInViewer(currentOLVItem.RowObject as IMailPost, false);
                }

            }
        }

        /// <summary>
        /// Mirrors tsbtnNext_Click using GetPreviousItem, with the same rules for selection and
        /// type dispatch.
        /// </summary>
        private void tsbtnBack_Click(object sender, EventArgs e)
        {
            var currentOLV = webbPostViewer.Tag as ObjectListView;
            if (currentOLV != null && currentOLV.Objects != null)
            {
                var currentOLVItem = currentOLV.GetPreviousItem(currentOLV.SelectedItem);
                if (currentOLVItem != null)
                {
                    if (!Settings.AppGUISettings.RemovePostFromListAfterRead || !chkbWhenToMarkAsReadNewsFeed.Checked)
                        currentOLV.SelectedItem = (currentOLVItem); 
                    
                    if (currentOLVItem.RowObject is IPost)
                        LoadItemInViewer(currentOLV, currentOLVItem.RowObject as IPost);
                    else if (currentOLVItem.RowObject is IRSSPost)
                        LoadItemInViewer(currentOLV, currentOLVItem.RowObject as IRSSPost);
                    else if (currentOLVItem.RowObject is IMailPost)
                        LoadItemInViewer(currentOLVItem.RowObject as IMailPost, false);
                }

            }
        }
        private void tsbtnSaveToHTML_Click(object sender, EventArgs e)
        {
            // Saving needs a loaded document whose body has a parent element. The whole root
            // element, not just the body, is written out.
            if (webbPostViewer.Document != null && webbPostViewer.Document.Body != null && webbPostViewer.Document.Body.Parent != null)
            {
                var saveDialog = new SaveFileDialog();
                saveDialog.Filter = "HTML file|*.html";
                saveDialog.Title = "Save post to HTML";
                DialogResult result = saveDialog.ShowDialog();

                // Cancelling the dialog or an empty file name writes nothing.
                if (result == DialogResult.OK) if (saveDialog.FileName != "")
                    {
                        try
                        {
                            // The file is encoded with the encoding the browser document reports.
                            // An unknown encoding name or a write error is caught below and shown
                            // to the user.
                            System.IO.File.WriteAllText(saveDialog.FileName, webbPostViewer.Document.Body.Parent.OuterHtml, Encoding.GetEncoding(webbPostViewer.Document.Encoding));
                            MessageShow.ShowMessage(this, "Post Content was saved to file:\n" + saveDialog.FileName, "Operation completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            MessageShow.ShowException(this, ex, false);
                        }
                    }
            }
        }
        #endregion

        #region tsbn
        /// <summary>
        /// Same pattern as tsbtnInbox_Click: switches to the notifications tab and sets the
        /// notifications countdown to zero.
        /// </summary>
        private void tsbtnNotifications_Click(object sender, EventArgs e)
        {
            tcStakeHolders.SelectedTab = tpNotifications;
            timeToNotificationsRefreshSecondsCountdown = 0;
        }
        #endregion

        #region tsbt_top
        /// <summary>
        /// Opens the details form for the single displayed stakeholder. When zero or several are
        /// displayed, null is passed instead. Either change event rebuilds the stakeholder groups.
        /// </summary>
        private void tsbtnAdditionalData_Click(object sender, EventArgs e)
        {
            StakeHolderInformation frmstakeHolder;
            if (DisplayStakeHolders.Count == 1)
                frmstakeHolder = new StakeHolderInformation(FaceBookContainer, DisplayStakeHolders.First(), Settings, !Settings.AppFaceBookSettings.NotifyOnErrors);
            else
            {
                frmstakeHolder = new StakeHolderInformation(FaceBookContainer, null, Settings, !Settings.AppFaceBookSettings.NotifyOnErrors);
            }
            frmstakeHolder.OnCategoriesChanged += (s, a) => BuildStakeholderGroups();
            frmstakeHolder.OnStakeHolderChanged += (s, a) => BuildStakeholderGroups();
            frmstakeHolder.Show();
        }
        private void tsbtnExtendedStakeHolders_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Works only when exactly one stakeholder is displayed. It toggles IsFavorite, swaps the
        /// icon, and rebuilds both the group tree and the custom filter tree so the favourite shows
        /// everywhere.
        /// </summary>
        private void tsbtnFavorite_Click(object sender, EventArgs e)
        {
            if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
            {
                var displayed = DisplayStakeHolders.FirstOrDefault();
                if (displayed == null) return;
                displayed.IsFavorite = !displayed.IsFavorite;
                tsbtnFavorite.Image = displayed.IsFavorite ? FBReader.GUI.Properties.Resources.FavoritesPerson : FBReader.GUI.Properties.Resources.FavoritesPersonoff;
                this.BuildStakeholderGroups();
                this.SetUsersInCustomFilterTreeView();
            }
            else
            {
                MessageShow.ShowMessage(this, "No single User/Page was selected.", "Unable To Proceed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Enabling happens at once with an information message. Disabling asks for confirmation
        /// first, because a disabled User/Page is hidden from the normal groups.
        /// </summary>
        private void tsbtnStakeHolderStatus_Click(object sender, EventArgs e)
        {
            if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
            {
                var displayed = DisplayStakeHolders.FirstOrDefault();
                if (displayed == null) return;
                
                string message;
                if (displayed.Disabled)
                {
                    displayed.Disabled = false;
                    message = string.Format("{0}\nhas been enabled.",displayed.Name);
                   
                    MessageShow.ShowMessage(this, message, "User/Page restored", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    message = string.Format("User/Page {0} is enabled. Marking it as disabled will hide it from view and it will be available only by selecting the group Disabled. Are you sure you want to to this?", displayed.Name);
                    var answer = MessageShow.ShowMessage(this, message, "Hide Confirmation", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        displayed.Disabled = true;
                    }
                }

                // The icon shows the final state, so answering No leaves the enabled image.
                tsbtnStakeHolderStatus.Image =displayed.Disabled ? FBReader.GUI.Properties.Resources.buttonOFF : FBReader.GUI.Properties.Resources.buttonOn;
                this.BuildStakeholderGroups();
            }
            else
            {
                MessageShow.ShowMessage(this, "No User/Page was selected.", "Unable To Proceed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Pause and resume apply to every refresh timer together. A click is ignored while any
        /// Facebook, notification, inbox or RSS refresh is running.
        /// </summary>
        private void tsbtnRSSStopStart_Click(object sender, EventArgs e)
        {
            if (!(this.BusyRefreshingFromWeb || this.BusyRefreshingFromWebNotifications || this.BusyRefreshingFromWebInbox || this.BusyRefreshingFromWebRSS))
            {
                // Each timer turns on only if it was off and its reader is enabled in settings,
                // and otherwise turns off. For example, if it was on, it goes off. If it was off
                // with the reader enabled, it goes on. If it was off with the reader disabled, it
                // stays off.
                tmrFacebookRefresh.Enabled = (tmrFacebookRefresh.Enabled || !Settings.AppFaceBookSettings.EnabledReader) ? false : true;
                tmrNotificationRefresh.Enabled = (tmrNotificationRefresh.Enabled || !Settings.AppFaceBookSettings.EnabledNotificationReader) ? false : true;
                tmrInboxRefresh.Enabled = (tmrInboxRefresh.Enabled || !Settings.AppFaceBookSettings.EnabledInboxReader) ? false : true;
                tmrSubscriptionsRefresh.Enabled = (tmrSubscriptionsRefresh.Enabled || !Settings.AppFaceBookSettings.EnabledSubscriptionsReader) ? false : true;
                tmrRSSRefresh.Enabled = (tmrRSSRefresh.Enabled || !Settings.AppRSSSetings.EnabledRSSReader) ? false : true;

                // The Pause or Resume label follows only the Facebook timer, so it can differ from
                // the state of the other timers.
                tsbtnRSSStopStart.Image = tmrFacebookRefresh.Enabled ? FBReader.GUI.Properties.Resources.Pauseicon : FBReader.GUI.Properties.Resources.Playicon;
                tsbtnRSSStopStart.Text = tmrFacebookRefresh.Enabled ? "Pause" : "Resume";
            }
        }
        #endregion
    }
}
