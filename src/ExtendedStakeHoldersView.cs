using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.GUI.Properties;
using Facebook;
using FBReader.Util;

namespace FBReader.GUI
{
    /// <summary>
    /// Form to browse old posted made by a particular stakeholder. 
    /// </summary>
    public partial class ExtendedStakeHoldersView : Form
    {
        /// <summary>
        /// Guards against starting a second web refresh while one is running; see
        /// btnReadExtended_Click.
        /// </summary>
        private bool BusyRefreshingFromWeb { get; set; }

        /// <summary>
        /// Container with all the facebook feeds
        /// </summary>
        private DatabaseContainer FaceBookContainer { get; set; }

        /// <summary>
        /// application setting
        /// </summary>
        private AppSettings Settings { get; set; }

        /// <summary>
        /// Current viewed post
        /// </summary>
        /// <remarks>Duplicates the olv selected element, so there is no need to typecast it everytime</remarks>
        private IPost SelectedPost { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedStakeHoldersView"/> class.
        /// </summary>
        /// <param name="fbContainer">The fb container.</param>
        /// <param name="settings">The settings.</param>
        public ExtendedStakeHoldersView(DatabaseContainer fbContainer, AppSettings settings)
        {
            InitializeComponent();

            FaceBookContainer = fbContainer;
            Settings = settings;

            // Sorts the container's shared list in place, so every other user of
            // ExtendedStakeholders sees this order too. A stakeholder with a null Name makes
            // CompareTo throw here.
            FaceBookContainer.ExtendedStakeholders.Sort((s1, s2) => s1.Name.CompareTo(s2.Name));
            //Add the extended users to be able to review their old posts
            cbExtenedStakeHolders.DataSource = FaceBookContainer.ExtendedStakeholders;
            cbExtenedStakeHolders.DisplayMember = FBReader.Util.Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);
        }

        /// <summary>
        /// Logs in to Facebook when no token is stored, or always when forced.

        /// </summary>
        /// <param name="forceConnection">if set to <c>true</c> [force connection].</param>
        private void FacebookLogin(bool forceConnection = false)
        {
            FacebookLoginDialog.Login(FaceBookContainer, forceConnection);
        }

        private void tsbtnHTMLAlignments(object sender, EventArgs e)
        {
            // Left is the fallback for any sender other than the three alignment buttons.
            var chosenAlignment = AlignmentOptions.Left;
            if (sender == tsbtnHTMLAlignRight)
                chosenAlignment = AlignmentOptions.Right;
            else if (sender == tsbtnHTMLAlignCenter)
                chosenAlignment = AlignmentOptions.Center;
            else if (sender == tsbtnHTMLAlignLeft)
                chosenAlignment = AlignmentOptions.Left;

            if (SelectedPost == null)
                return;

            SelectedPost.TextAlignment = chosenAlignment;
            // Re-renders because the alignment takes effect through the post's HTMLContent.
            RefreshPostInViewer(SelectedPost);
        }

        /// <summary>
        /// Refreshes the post to show in the viewer.
        /// </summary>
        /// <param name="post">The post.</param>
        /// <remarks>Renders always the post, despite the state</remarks>
        private void RefreshPostInViewer(IPost post)
        {
            // Setting DocumentText starts a navigation of its own. Detaching first keeps
            // webbPostViewer_Navigating from treating that internal load as a link click and
            // cancelling it.
            webbPostViewer.Navigating -= webbPostViewer_Navigating;
            webbPostViewer.DocumentText = post.HTMLContent;
        }

        /// <summary>
        /// Handles the Click event of the tsbtnFullScreen control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnFullScreen_Click(object sender, EventArgs e)
        {
            // Collapsing the list panel lets the viewer take the whole split area; a second click
            // restores it.
            spltcPosts.Panel1Collapsed = !spltcPosts.Panel1Collapsed;
        }

        /// <summary>
        /// Handles the Click event of the tsbtnSaveComments control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                // Commits the fetched comments onto the post; until then they live only in
                // TransientComments.
                SelectedPost.Comments = SelectedPost.TransientComments;
                tsbtnSaveComments.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbtnComments control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnComments_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                FacebookRefresher refresher = new FacebookRefresher(FaceBookContainer, Settings);

                // Show the user something is happening
                tsbtnComments.Image = global::FBReader.GUI.Properties.Resources.loading;

                refresher.OnSinglesuccessfulRefresh += (s, e2) =>
                {
                    // Reads SelectedPost when the callback fires, not when the request was made.
                    // LoadItemInViewer marshals to the UI thread itself and restores the comments
                    // icon.
                    LoadItemInViewer(SelectedPost);
                };

                refresher.GetPostCommentsAsyc(SelectedPost);
            }
        }

        private void btnReadExtended_Click(object sender, EventArgs e)
        {
            if (BusyRefreshingFromWeb)
            {
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress", MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
            }
            else
            {
                var refresher = new FacebookRefresher(FaceBookContainer, Settings);

                FacebookStakeholder holder = null;
                DateTime lastDate = dtpOld.Value;

                if (rbtnFromFriend.Checked)
                {
                    holder = cbExtenedStakeHolders.SelectedItem as FacebookStakeholder;
                    if (holder == null)
                        return;
                }

                // Set only after the contact check, so the early return above cannot leave the
                // form stuck in the busy state. Only the success or failure callback clears it.
                BusyRefreshingFromWeb = true;
                picLoading.Visible = true;

                refresher.OnSinglesuccessfulRefresh += OnFacebookRefresherOnOnsuccessfulRefresh;
                refresher.OnRefreshFailure += OnFacebookRefresherOnRefreshFailure;

                // Posts are read back to the start of the chosen day.
                refresher.ReadBackTo = lastDate.Date;
                refresher.RefreshStakeHolderAsyc(holder, RefreshPostType.WallFeed,
                    SourceType.FromSpecificStakeHolder, true, false, 50, false);
            }
        }

        /// <summary>
        /// Called when [facebook refresher on refresh failure].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FBReader.Core.ErrorArgs"/> instance containing the event data.</param>
        private void OnFacebookRefresherOnRefreshFailure(object sender, ErrorArgs e)
        {
            // Refresher callbacks can arrive after the window has closed, and BeginInvoke on a
            // disposed form throws.
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                // The return keeps the UI updates below from running on the worker thread; the
                // re-posted call does them.
                BeginInvoke((MethodInvoker)(() => OnFacebookRefresherOnRefreshFailure(sender, e)));
                return;
            }

            BusyRefreshingFromWeb = false;
            picLoading.Visible = false;

            ApplicationException ex = new ApplicationException("Unable to get data.", e.ErrorException);
            MessageShow.ShowException(this, ex, false);
        }

        /// <summary>
        /// Called when [facebook refresher on onsuccessful refresh].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FBReader.Core.PostRefreshArgs"/> instance containing the event data.</param>
        private void OnFacebookRefresherOnOnsuccessfulRefresh(object sender, PostRefreshArgs e)
        {
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                // Re-posted to the UI thread, because SetObjects and the control updates must run
                // on the thread that owns olvPosts.
                BeginInvoke((MethodInvoker)(() => OnFacebookRefresherOnOnsuccessfulRefresh(sender, e)));
            }
            else
            {
                // Replaces the whole list with the fetched posts rather than appending to it.
                olvPosts.SetObjects(e.Posts);
                olvPosts.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                BusyRefreshingFromWeb = false;
                picLoading.Visible = false;
            }
        }

        /// <summary>
        /// Handles the DoubleClick event of the olvPosts control.
        /// Shows the post in a single <see cref="PostItemViewer"/>
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void olvPosts_DoubleClick(object sender, EventArgs e)
        {
            // Opens a separate viewer on the same post object, so changes made there affect this
            // list's entry.
            IPost selectedPost = olvPosts.SelectedObject as IPost;

            if (selectedPost != null)
            {
                PostItemViewer viewer = new PostItemViewer(FaceBookContainer, Settings, selectedPost);
                viewer.Show();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the olvPosts control.
        /// Selects the post to show in the webbrowser
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void olvPosts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvPosts.SelectedObject != null)
            {
                // A cleared selection leaves SelectedPost pointing at the last post shown, so the
                // toolbar buttons keep acting on it.
                SelectedPost = olvPosts.SelectedObject as IPost;
                if (SelectedPost != null)
                    LoadItemInViewer(SelectedPost);
            }
        }

        /// <summary>
        /// Loads the item in viewer.
        /// <remarks>Also manages the diffrent states depending on the post setting.</remarks>
        /// </summary>
        private void LoadItemInViewer(IPost post)
        {
            if (InvokeRequired)
            {
                MethodInvoker mi = () => LoadItemInViewer(post);
                BeginInvoke(mi);
            }
            else
            {

                // Detached for the same reason as in RefreshPostInViewer: the DocumentText
                // assignment below raises Navigating.
                webbPostViewer.Navigating -= webbPostViewer_Navigating;
                string postContent = post.HTMLContent;
                webbPostViewer.DocumentText = postContent;
                // The save button appears only while fetched comments are waiting to be committed
                // with tsbtnSaveComments.
                tsbtnSaveComments.Visible = post.TransientCommentsCount > 0;
                tsbtnComments.Image = global::FBReader.GUI.Properties.Resources.fbcomments;

                // The icon and tooltip reflect IsHidden; tsbntHideShowPost_Click keeps them in
                // step with the same expressions.
                tsbntHideShowPost.Image = post.IsHidden ? global::FBReader.GUI.Properties.Resources.buttonOFF : global::FBReader.GUI.Properties.Resources.buttonOn;
                tsbntHideShowPost.Text = post.IsHidden ? "Restore post visibility " : "Hide post On Main Screen";
            }
        }

        /// <summary>
        /// Handles the Navigating event of the webbPostViewer control.
        /// Cancels it an opens an external browser to show it
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.WebBrowserNavigatingEventArgs"/> instance containing the event data.</param>
        private void webbPostViewer_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                // The target is read from StatusText, which holds the hovered link. Anything that
                // is not a valid URL is left to load inside the embedded browser.
                if (Utils.IsValidUrl(webbPostViewer.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText, Settings.UseDiffrentBrowser,
                                   Settings.DiffrentBrowserPath);
                }
            }
        }

        /// <summary>
        /// Handles the NewWindow event of the webbPostViewer control.
        /// Cancels it an opens an external browser to show it
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void webbPostViewer_NewWindow(object sender, CancelEventArgs e)
        {
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                // NewWindow's CancelEventArgs carries no URL, so StatusText is the only source of
                // the link here.
                if (Utils.IsValidUrl(webbPostViewer.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText, Settings.UseDiffrentBrowser,
                                   Settings.DiffrentBrowserPath);
                }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbExtenedStakeHolders control.
        /// Shows the posts that belongs to the user.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbExtenedStakeHolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a contact switches the source to that user, so the next web refresh reads
            // that contact's wall.
            rbtnFromFriend.Checked = true;
            FacebookStakeholder selectedUser = cbExtenedStakeHolders.SelectedItem as FacebookStakeholder;
            // Shows posts already held in the container; no web request is made here.
            if (selectedUser != null)
                olvPosts.SetObjects(selectedUser.Posts.NewsAndWallFeeds);

            olvPosts.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private void olvPosts_FormatCell(object sender, FormatCellEventArgs e)
        {
            var item = e.Item.RowObject as IPost;
            if (item != null && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = item.Read ? Utils.StyledFont(e.Item.Font, FontStyle.Regular) : Utils.StyledFont(e.Item.Font, FontStyle.Bold);

                // Lets the row-level font and back colour apply to every cell, not just the first.
                e.Item.UseItemStyleForSubItems = true;

                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor)
                {

                    // Read posts get no colour of their own and keep the list's alternating back
                    // colours.
                    if (!item.Read)
                    {
                        e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                    }
                }
            }
        }

        private void olvPosts_KeyPress(object sender, KeyPressEventArgs e)
        {
            var list = sender as BrightIdeasSoftware.ObjectListView;
            if (list != null && (list.SelectedItem != null))
            {
                // Space toggles the row's checkbox, which is bound to Read through
                // CheckedAspectName.
                if (e.KeyChar == Convert.ToChar(Keys.Space))
                {
                    list.SelectedItem.Checked = !list.SelectedItem.Checked;
                    // Refreshed before Read is checked below, so the toggled value is the one
                    // tested.
                    list.RefreshObject(list.SelectedItem.RowObject);
                    //Remove the post from the list
                    var rowObject = list.SelectedItem.RowObject as IPost;
                    if (Settings.AppGUISettings.RemovePostFromListAfterRead &&
                        rowObject != null && rowObject.Read)
                        list.RemoveObject(rowObject);
                }
            }
        }

        private void tsbtnCheckAsRead_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                SelectedPost.Read = true;

                // In remove-after-read mode the post leaves the list as soon as it is marked read.
                if (Settings.AppGUISettings.RemovePostFromListAfterRead)
                {
                    olvPosts.RemoveObject(SelectedPost);
                }
                else
                {
                    olvPosts.RefreshObject(SelectedPost);
                }
            }

        }

        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            if (olvPosts.Objects != null)
            {
                // In remove-after-read mode the list selection is not moved; only the viewer shows
                // the neighbouring post, and SelectedPost keeps its old value.
                OLVListItem item = olvPosts.GetNextItem(olvPosts.SelectedItem);
                if (item != null)
                    if (!Settings.AppGUISettings.RemovePostFromListAfterRead)
                        olvPosts.SelectedItem = item;
                    else
                        if (item.RowObject is IPost)
                            LoadItemInViewer(item.RowObject as IPost);

            }
        }

        private void tsbtnBack_Click(object sender, EventArgs e)
        {
            if (olvPosts.Objects != null)
            {
                // Mirrors tsbtnNext_Click, stepping backwards.
                OLVListItem item = olvPosts.GetPreviousItem(olvPosts.SelectedItem);
                if (item != null)
                    if (!Settings.AppGUISettings.RemovePostFromListAfterRead)
                        olvPosts.SelectedItem = item;
                    else
                    if (item.RowObject is IPost)
                        LoadItemInViewer(item.RowObject as IPost);
            }

        }

        private void tsbtnSaveToHTML_Click(object sender, EventArgs e)
        {
            // Body.Parent is the html element, so its OuterHtml is the whole rendered page. All
            // three must exist before anything is loaded.
            if (webbPostViewer.Document != null && webbPostViewer.Document.Body != null
                && webbPostViewer.Document.Body.Parent != null)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "HTML file|*.html";
                saveDialog.Title = "Save post to HTML";
                DialogResult result = saveDialog.ShowDialog();

                // If the file name is not an empty string open it for saving.  
                if (result == DialogResult.OK)
                    if (saveDialog.FileName != "")
                    {
                        try
                        {
                            // The encoding name comes from the loaded document. An unknown name or
                            // a write error makes GetEncoding or WriteAllText throw, and the catch
                            // below reports it. An existing file is overwritten.
                            System.IO.File.WriteAllText(saveDialog.FileName, webbPostViewer.Document.Body.Parent.OuterHtml, System.Text.Encoding.GetEncoding(webbPostViewer.Document.Encoding));
                            MessageShow.ShowMessage(this, "Post Content was saved to file:\n"+saveDialog.FileName, "Operation completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageShow.ShowException(this, ex, false);
                        }
                    }
            }
        }

        private void tsbntHideShowPost_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                // Only the flag changes here; the list and viewer are not refreshed.
                SelectedPost.IsHidden = !SelectedPost.IsHidden;
                tsbntHideShowPost.Image = SelectedPost.IsHidden ? global::FBReader.GUI.Properties.Resources.buttonOFF : global::FBReader.GUI.Properties.Resources.buttonOn;
                tsbntHideShowPost.Text = SelectedPost.IsHidden ? "Restore post visibility " : "Hide post On Main Screen";
            }
        }

        private void tsbtnTranslate_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                var translations = new PostTranslations(FaceBookContainer, Settings, SelectedPost);
                translations.Show();
            }
        }

        private void webbPostViewer_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Each navigation replaces the document and drops anything injected before, so the
            // blocker is added again after every load.
            Shared.InjectAlertBlocker(webbPostViewer);
        }

    }
}
