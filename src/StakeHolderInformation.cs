/*
 * Shows one stakeholder picked from a combo box of enabled holders: its profile, picture,
 * categories, refresh settings, posts split into tabbed lists, top posters and a chart of post
 * counts. The constructor binds the combo and picks the starting holder. The Load event and each
 * combo change then run LoadHolder, LoadLists and LoadChart against the shared Holder field. The
 * refresh button starts a FacebookRefresher whose callbacks return to the UI thread, clear
 * BusyRefreshingFromWeb and reload the lists. The Save button copies the settings controls back
 * onto Holder. Category checks change Holder at once and raise the two public events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.GUI.Properties;
using FBReader.Util;

namespace FBReader.GUI
{
    public partial class StakeHolderInformation : Form
    {
        /// <summary>
        /// Both events start with an empty delegate, so raising them needs no null check when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler<StakeHolderArgs> OnStakeHolderChanged = delegate { };
        public event EventHandler<Args> OnCategoriesChanged = delegate { };

        private DatabaseContainer faceBookContainer;
        private FacebookStakeholder holder;
        private AppSettings settings;
        /// <summary>
        /// Passed to MessageShow.ShowException when a user-data update fails.
        /// </summary>
        private bool suppressErrorDisplay;
        /// <summary>
        /// Set when a web refresh starts and cleared only by the refresher's success or failure
        /// callback; while it is set, further refresh clicks are turned away.
        /// </summary>
        private bool busyRefreshingFromWeb;
        /// <summary>
        /// The token taken from this source is passed to every refresh started by
        /// btnReadPosts_Click.
        /// </summary>
        private CancellationTokenSource cts = new CancellationTokenSource();
        private System.Threading.CancellationToken Token;

        #region Properties
        private DatabaseContainer FaceBookContainer
        {
            get { return faceBookContainer; }
            set { faceBookContainer = value; }
        }
        private FacebookStakeholder Holder
        {
            get { return holder; }
            set { holder = value; }
        }
        private AppSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }
        public bool SuppressErrorDisplay
        {
            get { return suppressErrorDisplay; }
            private set { suppressErrorDisplay = value; }
        }
        private bool BusyRefreshingFromWeb
        {
            get { return busyRefreshingFromWeb; }
            set { busyRefreshingFromWeb = value; }
        }
        #endregion Properties
        /// <summary>
        /// Shared setup for the public constructor. It must run before any holder is chosen,
        /// because the combo list it fills is where the starting holder comes from.
        /// </summary>
        private StakeHolderInformation(DatabaseContainer fbContainer, AppSettings settings, bool suppressErrorDisplay)
        {
            InitializeComponent();

            this.Token = cts.Token;

            FaceBookContainer = fbContainer;
            Settings = settings;
            SuppressErrorDisplay = suppressErrorDisplay;

            // The handler is detached while DataSource is set, so binding the list does not
            // trigger a full load before the form is ready.
            cbHolders.SelectedIndexChanged -= cbHolders_SelectedIndexChanged;

            // Only holders that are not disabled are listed, sorted by Name, so the combo order is
            // alphabetical.
            cbHolders.DataSource =
                FaceBookContainer.GetAllHolders().Where(s => !(s.Disabled))
                                                 .OrderBy(someholder => someholder.Name).ToList();
            // The display member is the name of the Name property, taken from the lambda rather
            // than typed as a string.
            cbHolders.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>(someholder => someholder.Name);

            cbHolders.SelectedIndexChanged += cbHolders_SelectedIndexChanged;

            // This button is never added to the form. It only serves as CancelButton, so pressing
            // Escape runs its Click handler, which closes the form.
            Button closeButton = new Button();
            closeButton.Click += (s, e) => Close();
            this.CancelButton = closeButton;

            // The wall feed tab is removed. Wall posts still appear in the news feed list, which
            // LoadLists fills from NewsAndWallFeeds.
            this.tabControl1.TabPages.Remove(tpWallFeed);
            // The check box text is rebuilt with the configured limit in place of the empty
            // parentheses the designer leaves.
            this.chkbReadMaximum.Text = string.Format("Always read the maximum current post limit ({0}) for this user/page",
                                                            Settings.AppFaceBookSettings.MaximumUserPostsReadingInRefresh);
        }
        /// <summary>
        /// A non-null holder becomes the selection and gets its grouped-posters list built here.
        /// With null, the first enabled holder in name order is used. In that case lstStakeholders
        /// stays empty until another holder is chosen in the combo.
        /// </summary>
        public StakeHolderInformation(DatabaseContainer fbContainer, FacebookStakeholder holder, AppSettings settings, bool suppressErrorDisplay)
            : this(fbContainer, settings, suppressErrorDisplay)
        {
            if (holder != null)
            {
                Holder = holder;
                this.cbHolders.SelectedItem = holder;
                // Posts are grouped by sender name and sorted by that name. ToDictionary keeps one
                // entry per sender, so each name appears once in the list.
                var holderPostsGrouped = Holder.Posts.AllPosts.GroupBy(itm => itm.FromStakeHolderName)
                                                              .OrderBy(itm => itm.Key)
                                                              .ToDictionary(itm => itm.Key, itm => itm.ToList()).ToList();
                LoadGroupedList(this.lstStakeholders, holderPostsGrouped);
            }
            else
            {
                Holder = this.cbHolders.Items[0] as FacebookStakeholder;
            }
        }
        #region Event Handlers
        /// <summary>
        /// The spinner is shown first. LoadHolder hides it at once when the picture is already
        /// cached; otherwise it stays until the download finishes.
        /// </summary>
        private void StakeHolderInformation_Load(object sender, EventArgs e)
        {
            this.picLoading.Visible = true;

            LoadHolder();
            LoadLists();
            LoadChart();
        }
        /// <summary>
        /// Swaps the whole view to the newly chosen holder. The picture is reset to the placeholder
        /// so the old holder's image never shows while the new one downloads.
        /// </summary>
        private void cbHolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            Holder = cbHolders.SelectedItem as FacebookStakeholder;

            this.pboxEntity.Image = Resources.fbperson;
            this.picLoading.Visible = true;

            LoadHolder();
            LoadLists();
            LoadChart();

            // Unlike the top posters list, this list is ordered by sender name, not by post count.
            var holderPostsGrouped = Holder.Posts.AllPosts.GroupBy(itm => itm.FromStakeHolderName)
                                                              .OrderBy(itm => itm.Key)
                                                              .ToDictionary(itm => itm.Key, itm => itm.ToList()).ToList();

            LoadGroupedList(this.lstStakeholders, holderPostsGrouped);
        }
        /// <summary>
        /// Shared by all five post lists. A double-click on a row whose object is an IPost opens it
        /// in its own viewer window; the form does not wait for that window.
        /// </summary>
        private void olvPosts_DoubleClick(object sender, EventArgs e)
        {
            ObjectListView olv = sender as ObjectListView;
            if (olv == null) return;

            IPost itm = olv.SelectedObject as IPost;

            if (itm != null)
            {
                PostItemViewer viewer = new PostItemViewer(FaceBookContainer, Settings, itm);
                viewer.Show();
            }
        }
        /// <summary>
        /// Fires before the check state changes, so e.NewValue holds the state being set. The
        /// category is read from the list's current selection.
        /// </summary>
        private void chklstbCategories_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index < 0) return;

            if (e.NewValue == CheckState.Checked)
            {
                ICategory category = chklstbCategories.SelectedItem as ICategory;
                if (category != null) Holder.AddToCategory(category);
            }
            else if (e.NewValue == CheckState.Unchecked)
            {
                ICategory category = chklstbCategories.SelectedItem as ICategory;
                if (category != null) Holder.RemoveFromCategory(category);
            }

            // Both events are raised whatever the new state, even when no category was added or
            // removed.
            OnStakeHolderChanged(this, new StakeHolderArgs(Holder, false));
            OnCategoriesChanged(this, new Args());
        }
        private void lnklblFacebook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link text is Holder.FBLink, set in LoadHolder, and is handed to the shell to
                // open. A failure is always shown, because false is passed here rather than
                // SuppressErrorDisplay.
                System.Diagnostics.Process.Start(lnklblFacebook.Text);
            }
            catch (Exception ex)
            {
                MessageShow.ShowException(this, ex, false);
            }
        }
        /// <summary>
        /// Starts a background refresh of every post type for the current holder. A second click
        /// while one is running only shows a message.
        /// </summary>
        private void btnReadPosts_Click(object sender, EventArgs e)
        {
            if (BusyRefreshingFromWeb)
            {
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..",
                                                "Update in progress", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            BusyRefreshingFromWeb = true;
            picLoadingRefresh.Visible = true;

            // A new refresher is made on each click. Its two handlers are the only code that
            // clears the busy flag and the spinner, so both must stay subscribed.
            FacebookRefresher refresher = new FacebookRefresher(FaceBookContainer, Settings);

            refresher.OnSinglesuccessfulRefresh += OnFacebookRefresherOnOnsuccessfulRefresh;
            refresher.OnRefreshFailure += OnFacebookRefresherOnRefreshFailure;

            refresher.RefreshStakeHolderAsyc(this.Token, Holder, RefreshPostType.All, SourceType.FromSpecificStakeHolder, true, false, 50,false);
        }
        #endregion Event Handlers
        #region Private Methods
        /// <summary>
        /// Refills the list with one PersonDetails per sender, each keeping that sender's posts.
        /// BeginUpdate and EndUpdate stop a repaint for each added item.
        /// </summary>
        private void LoadGroupedList(ListBox listbox, List<KeyValuePair<string, List<IPost>>> grouped)
        {
            listbox.BeginUpdate();
            listbox.Items.Clear();

            foreach (KeyValuePair<string,List<IPost>> item in grouped)
            {
                listbox.Items.Add(new PersonDetails { Name = item.Key, Posts = item.Value });
            }

            listbox.EndUpdate();
        }
        /// <summary>
        /// Copies every field of Holder into the controls: title, picture, links, likes,
        /// categories, monitoring and refresh-interval settings, and the post-type check boxes.
        /// </summary>
        private void LoadHolder()
        {
            tpEntity.Text = string.Format("{0} (id: {1})",
                                          Holder.FBName,      /*To reduce the length.. user can see the name in another information tab anyway..*/
                                          Holder.FBID);

            // The user name is added to the tab title only when it is set.
            if (! string.IsNullOrEmpty(Holder.FBUserName)) tpEntity.Text += " User Name: " + Holder.FBUserName;

            LoadEntityImage();

            this.lnklblFacebook.Visible = true;
            this.lblFBWEbSite.Visible = true;

            this.lnklblFacebook.Text = Holder.FBLink;
            this.lblFBWEbSite.Text = Holder.FBWebsite;

            chkbReadMaximum.Checked = Holder.ForceMaximum;

            // A like count of zero hides the label instead of showing "Likes: 0".
            if (Holder.FBLikes == 0)
                this.lblFBLikes.Visible = false;
            else
            {
                this.lblFBLikes.Visible = true;
                this.lblFBLikes.Text = "Likes: " + Holder.FBLikes;
            }

            // The check handler is detached while the boxes are set from data. Otherwise each
            // SetItemChecked would add or remove a category and raise both events.
            chklstbCategories.ItemCheck -= chklstbCategories_ItemCheck;
            chklstbCategories.BeginUpdate();

            chklstbCategories.DataSource = FaceBookContainer.GetCategories().ToList();
            chklstbCategories.DisplayMember = Reflection.GetPropertyName<ICategory, string>(cat => cat.CategoryName);

            // This relies on GetCategoryAt(i) giving the same category that sits at row i of the
            // list just bound from GetCategories.
            for (int i = 0; i < FaceBookContainer.CategoriesCount; i++)
            {                
                bool isChecked = Holder.BelongsToCategories.Contains(FaceBookContainer.GetCategoryAt(i));
                chklstbCategories.SetItemChecked(i, isChecked);
            }

            chklstbCategories.EndUpdate();
            chklstbCategories.ItemCheck += chklstbCategories_ItemCheck;

            chkbAutoMonitor.Checked = Holder.alwaysMonitorPosts;
            chkLoadOnStart.Checked = Holder.LoadOnStart;

            this.nudSubscribe.Value = Holder.MonitoredDays;

            // Only 0 (Hours) and 1 (Days) exist in the combo. Any larger stored index is shown as
            // Hours.
            this.cbLimitTime.SelectedIndex = Holder.LimitTimeIndex > 1 ? 0 : Holder.LimitTimeIndex;  //  Sometimes the hours could reached a high value and LimitTimeIndex store that
                                                                                                    //  saving the StakeHolderInformation after this point would mean to really break the design of cbLimitTime.
            
            this.chkbLimitRefresh.Checked = Holder.LimitRefreshTime;

            // The stored interval is in minutes and is turned into the unit shown. For example,
            // 2880 minutes shows as 48 hours at index 0, or as 2 days at index 1.
            if (cbLimitTime.SelectedIndex == 0)
                this.nudLimitTime.Value = Holder.LimitRefreshTimeMinutes / 60;

            if (cbLimitTime.SelectedIndex == 1)
                this.nudLimitTime.Value = Holder.LimitRefreshTimeMinutes / 60 / 24;

            grpbUpdateInterval.Tag = Holder;

            grpbUpdateInterval.Text = string.Format("Limit refresh interval ({0})", Holder.Name);

            chkbWallFeed.Checked = Holder.RefreshWallFeed;
            chkbPhotos.Checked = Holder.RefreshPhotos;
            chkbStatus.Checked = Holder.RefreshStatuses;
            chkbNotes.Checked = Holder.RefreshNotes;
            chkbLikes.Checked = Holder.RefreshLikes;
        }
        /// <summary>
        /// Fills each post list newest first by CreatedOrUpdatedDate and sizes its columns to the
        /// content. It then rebuilds the top-posters list.
        /// </summary>
        private void LoadLists()
        {
            if (Holder != null)
            {
                olvPostsNewsFeed.SetObjects(Holder.Posts.NewsAndWallFeeds.OrderByDescending(itm => itm.CreatedOrUpdatedDate));
                olvPostsNewsFeed.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                olvPostsStatuses.SetObjects(Holder.Posts.Statuses.TotalPosts.OrderByDescending(itm => itm.CreatedOrUpdatedDate));
                olvPostsStatuses.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                olvPostsPhotos.SetObjects(Holder.Posts.Photos.TotalPosts.OrderByDescending(itm => itm.CreatedOrUpdatedDate));
                olvPostsPhotos.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                olvPostsLikes.SetObjects(Holder.Posts.Likes.TotalPosts.OrderByDescending(itm => itm.CreatedOrUpdatedDate));
                olvPostsLikes.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                // Senders are ranked by post count, highest first. Each row reads "name (count)",
                // a format that lstbTopPosters_SelectedIndexChanged parses back.
                var holderPostsGrouped = Holder.Posts.AllPosts.GroupBy(itm => itm.FromStakeHolderName)
                                                              .ToDictionary(itm => itm.Key, itm => itm.ToList())
                                                              .OrderByDescending(itm => itm.Value.Count)
                                                              .ToList();

                lstbTopPosters.BeginUpdate();
                lstbTopPosters.Items.Clear();

                foreach (KeyValuePair<string,List<IPost>> posters in holderPostsGrouped)
                {
                    lstbTopPosters.Items.Add(string.Format("{0} ({1})", posters.Key,posters.Value.Count));
                }

                lstbTopPosters.EndUpdate();
            }
        }
        /// <summary>
        /// A cached picture is shown at once. Otherwise the default graph picture URL for FBID is
        /// downloaded on a worker thread and handed back to the UI thread.
        /// </summary>
        private void LoadEntityImage()
        {
            if (Holder.Picture != null)
            {
                this.picLoading.Visible = false;

                pboxEntity.Image = Holder.Picture;
                Holder.UpdateUserSmallPicture(true);
            }
            else
            {
                // The holder is captured, so the picture goes to the holder it was read for even
                // if another one is chosen before it arrives.
                FacebookStakeholder holder = Holder;
                Task.Factory.StartNew(() =>
                                          {
                                            Image img = Utils.DownloadImage(string.
                                                                            Format(
                                                                                "http://graph.facebook.com/{0}/picture",
                                                                                holder.FBID),
                                                                            Utils.ImageSize.Normal);
                                            // The result is marshalled only while the form still
                                            // has a live window handle; a download that finishes
                                            // after closing is dropped.
                                            if (!this.IsDisposed && this.IsHandleCreated)
                                            {
                                                this.BeginInvoke(new MethodInvoker(delegate
                                                                                       {
                                                                                           // The picture is kept on the holder, so reopening
                                                                                           // this holder shows it without another download;
                                                                                           // it is shown only while that holder is chosen.
                                                                                           holder.Picture = img;
                                                                                           if (this.Holder != holder) return;
                                                                                           this.picLoading.Visible = false;

                                                                                           this.pboxEntity.Image = img;
                                                                                           // AutoSize lets a large picture grow past the panel.
                                                                                           // panel1 has AutoScroll on, so the picture can then
                                                                                           // be scrolled.
                                                                                           this.pboxEntity.SizeMode = PictureBoxSizeMode.AutoSize;
                                                                                       }));
                                            }
                                          });
            }
        }
        /// <summary>
        /// Draws a 3D doughnut of post counts by type under the holder's name as title. The labels
        /// array must list the types in the same order as the values in y.
        /// </summary>
        private void LoadChart()
        {
            // Under Mono the chart holds no series (see the designer), and draws nothing.
            if (Holder != null && chartPostTypes.Series.Count > 0)
            {
                this.chartPostTypes.Titles.Clear();
                // The old title is cleared first so switching holders does not stack titles.
                this.chartPostTypes.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(Holder.Name));
                double[] y = { Holder.Posts.NewsFeeds.TotalPostsCount, Holder.Posts.WallFeeds.TotalPostsCount,
                                 Holder.Posts.Statuses.TotalPostsCount,Holder.Posts.Photos.TotalPostsCount };

                string[] postTypesString = { "News Feed", "Wall", "Statuses", "Photos" };
                chartPostTypes.Series[0].Points.DataBindXY(postTypesString, y);
                chartPostTypes.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
                chartPostTypes.Series[0].IsValueShownAsLabel = true;
                chartPostTypes.Series[0]["PieLabelStyle"] = "Inside";
                chartPostTypes.Series[0]["DoughnutRadius"] = "80";
                chartPostTypes.ChartAreas[0].Area3DStyle.Enable3D = true;
                chartPostTypes.Series[0]["PieDrawingStyle"] = "SoftEdge";
            }
        }
        #endregion Private Methods
        #region FaceBook/External callbacks Handlers
        /// <summary>
        /// A failed refresh clears the busy flag and the spinner, on the UI thread, so the user
        /// can try again.
        /// </summary>
        private void OnFacebookRefresherOnRefreshFailure(object sender, ErrorArgs e)
        {
            // Refresher callbacks may come from another thread. This method re-posts itself to the
            // UI thread with the same arguments before touching any control.
            if (this.IsDisposed) return;

            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(() => OnFacebookRefresherOnRefreshFailure(sender, e)));
            else
            {
                BusyRefreshingFromWeb = false;
                this.picLoadingRefresh.Visible = false;
            }
        }
        /// <summary>
        /// Runs the same thread hop as the failure handler. It then also reloads the post lists so
        /// newly read posts appear.
        /// </summary>
        private void OnFacebookRefresherOnOnsuccessfulRefresh(object sender, PostRefreshArgs e)
        {
            if (this.IsDisposed) return;
          
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(() => OnFacebookRefresherOnOnsuccessfulRefresh(sender, e)));

            else
            {
                BusyRefreshingFromWeb = false;
                this.picLoadingRefresh.Visible = false;

                LoadLists();
            }
        }
        #endregion FaceBook/External callbacks Handlers

        #region Set Colors in Stakeholder List

        /// <summary>
        /// Called for each row of every post list. An unread post gets bold text when that setting
        /// is on and the configured background colour when that setting is on. Read posts get
        /// regular text.
        /// </summary>
        private void olvPosts_FormatCell(object sender, FormatCellEventArgs e)
        {
            IPost itm = e.Item.RowObject as IPost;

            if ((itm != null) && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {
                // Here we can set different attributes: also set Font.Bold etc.
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = itm.Read ? Utils.StyledFont(e.Item.Font, FontStyle.Regular) : Utils.StyledFont(e.Item.Font, FontStyle.Bold);

                // The row style is applied to every cell, so the font and colour cover the whole
                // row and not just the first column.
                e.Item.UseItemStyleForSubItems = true;

                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && (itm.Read == false))
                {
                  e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                }
            }
        }

        /// <summary>
        /// Space toggles the selected row's check box, which the lists bind to the post's Read
        /// property. RefreshObject redraws the row, so FormatCell restyles it as read or unread.
        /// </summary>
        private void olvPosts_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjectListView olv = sender as ObjectListView;
            if (olv != null && olv.SelectedItem != null)
                if (e.KeyChar == ' ')
                {
                    olv.SelectedItem.Checked = !olv.SelectedItem.Checked;
                    olv.RefreshObject(olv.SelectedItem.RowObject);
                }
        }
        #endregion Set Colors in Stakeholder List

        /// <summary>
        /// Re-reads the holder's data on a worker thread. The button shows the loading image while
        /// it runs, then a checked icon on success or no image on failure.
        /// </summary>
        private void btnUpdateUserData_Click(object sender, EventArgs e)
        {
            if (Holder == null) return;

            // The holder is captured so the update targets the holder shown at the click. The
            // LoadHolder call afterwards still reads whichever holder is current when it runs.
            FacebookStakeholder updatedHolder = Holder;

            btnUpdateUserData.Image = Resources.loading;

            Task.Factory.StartNew(() =>
                                            {
                                                try
                                                {
                                                    updatedHolder.UpdateStakeholderData(false,false);
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failed update shows its error and takes the
                                                    // loading image off the button.
                                                    if (!this.IsDisposed) this.BeginInvoke(new MethodInvoker(delegate
                                                                                                              {
                                                                                                                  btnUpdateUserData.Image = null;
                                                                                                                  MessageShow.ShowException(this, ex, SuppressErrorDisplay);
                                                                                                              }));
                                                    return;
                                                }
                                    
                                                // Success reloads the controls on the UI thread, so
                                                // the updated fields appear without reselecting the
                                                // holder.
                                                if(! this.IsDisposed) this.BeginInvoke(new MethodInvoker( delegate
                                                                                                              {
                                                                                                                  LoadHolder();
                                                                                                                  btnUpdateUserData.Image = Resources.CheckedIcon;
                                                                                                              })
                                                                                                          );
                                            });
        }

        /// <summary>
        /// Shows the chosen sender's posts in the grouped list, newest first by localized date.
        /// </summary>
        private void lstStakeholders_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(lstStakeholders.SelectedItem != null)
            {
                List<IPost> posts = ((PersonDetails) lstStakeholders.SelectedItem).Posts.OrderByDescending(p => p.CreatedOrUpdatedDateLocalized).ToList();
                this.olvGrouped.SetObjects(posts);
                this.olvGrouped.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        /// <summary>
        /// Writes the settings tab back onto Holder. Nothing is saved until this button is clicked,
        /// so edits are lost on switching holders first.
        /// </summary>
        private void btnLimitRefreshInterval_Click(object sender, EventArgs e)
        {
            Holder.alwaysMonitorPosts = chkbAutoMonitor.Checked;
            Holder.LoadOnStart = chkLoadOnStart.Checked;
            Holder.MonitoredDays = (int)nudSubscribe.Value;

            Holder.LimitTimeIndex = cbLimitTime.SelectedIndex;
            Holder.LimitRefreshTime = chkbLimitRefresh.Checked;

            Holder.RefreshWallFeed = chkbWallFeed.Checked;
            Holder.RefreshPhotos = chkbPhotos.Checked;
            Holder.RefreshStatuses = chkbStatus.Checked;
            Holder.RefreshNotes = chkbNotes.Checked;
            Holder.RefreshLikes = chkbLikes.Checked;

            Holder.ForceMaximum = chkbReadMaximum.Checked;

            // The shown interval is turned back into minutes. For example, 3 with Days selected
            // stores 3 × 60 × 24 = 4320, and 5 with Hours selected stores 300.
            ulong val = (ulong)nudLimitTime.Value;
            
            if (cbLimitTime.SelectedIndex == 0)
                val = val * 60;

            if (cbLimitTime.SelectedIndex == 1)
                val = val * 60 * 24;

            Holder.LimitRefreshTimeMinutes = val;
        }

        /// <summary>
        /// Jumps from a top-posters row to that sender in the grouped posts tab. Changing the
        /// selection there loads the sender's posts through lstStakeholders_SelectedIndexChanged.
        /// </summary>
        private void lstbTopPosters_SelectedIndexChanged(object sender, EventArgs e)
        {
            var poster = lstbTopPosters.SelectedItem;
            if (poster != null)
            {
                // The name is everything before the last space, which strips the " (count)"
                // suffix. For example, "Some Page (12)" gives "Some Page", so names that contain
                // spaces survive.
                var name = poster.ToString().Substring(0, poster.ToString().LastIndexOf(" "));
                // Grouped names come from dictionary keys, so at most one entry matches and
                // SingleOrDefault returns it or null.
                var person = lstStakeholders.Items.OfType<PersonDetails>().SingleOrDefault(itm => itm.Name.Equals(name));
                if (person != null)
                {
                    tabControl1.SelectedTab = tpGrouped;
                    lstStakeholders.SelectedItem = person;
                }
            }
        }
    }
}
