/*
 * Drives a management window for stored Facebook users and pages. A left-hand list picks one of
 * four docked panels: entities with their categories and posts, adding friends, per-entity refresh
 * settings, and looking up an entity by ID to read its wall posts. The constructor binds every
 * list from the shared DatabaseContainer before it selects the start panel. The handlers then edit
 * FacebookStakeholder and IPost objects in place and report changes through OnStakeHolderChanged
 * and OnCategoriesChanged. Web reads go through FacebookRefresher, whose callbacks are marshalled
 * back to the UI thread with BeginInvoke. BusyRefreshingFromWeb keeps the friend read and the ID
 * lookup from overlapping, and cts cancels downloads when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Util;
using FBReader.GUI.Properties;

// ReSharper disable CoVariantArrayConversion

namespace FBReader.GUI
{
    // ReSharper disable InconsistentNaming
    public partial class EntitiesManagement : Form
        // ReSharper restore InconsistentNaming
    {
        #region CTOR

        /// <summary>
        /// Builds the window and shows the panel for index. After the item at position 3 is
        /// removed, the side list holds four items: Users, Add Friends, Refresh items and Non
        /// Friends Posts. So index must be 0 to 3, and lvItems_SelectedIndexChanged maps each of
        /// these to one panel.
        /// </summary>
        public EntitiesManagement(DatabaseContainer container, AppSettings settings, int index)
        {
            InitializeComponent();
            // Token starts as the token of the form-wide cts, so cancelling cts in FormClosing
            // reaches any refresh started with it.
            Token = cts.Token;
            Settings = settings;
            FaceBookContainer = container;
            // Removes the fourth designer item. Every later item moves up one place, so the Non
            // Friends Posts entry is reached at index 3.
            lvItems.Items.RemoveAt(3);

            // The designer leaves Tag as an empty string. Setting it to false puts the Select All
            // toggle in its unchecked state before any posts are listed.
            btnSelectUnselect.Tag = false;

            // Each Load method binds one list box or grid from FaceBookContainer. They must run
            // after InitializeComponent, because the controls do not exist before it.
            LoadCategories();
            LoadStakeHolders();
            LoadFriendsForAdding();
            LoadStakeHolderForAdding();
            LoadStakeholdersForRefreshSelection();

            // All five panels fill the same area and overlap. Only the Visible flags set in
            // lvItems_SelectedIndexChanged decide which one the user sees.
            pnlEntities.Dock = DockStyle.Fill;
            pnlFriends.Dock = DockStyle.Fill;
            pnlMutual.Dock = DockStyle.Fill;
            pnlRefresh.Dock = DockStyle.Fill;
            PnlAddNonFriends.Dock = DockStyle.Fill;
            // Selecting the item raises lvItems_SelectedIndexChanged, which makes the matching
            // panel visible. An index outside 0 to 3 throws from the Items indexer.
            lvItems.Items[index].Selected = true;
        }
        #endregion CTOR

        #region Events

        private void EntitiesManagement_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// To announce if a stakeholder changed
        /// </summary>
        public event EventHandler<StakeHolderArgs> OnStakeHolderChanged = delegate { };

        /// <summary>
        /// To announce if categories changed
        /// </summary>
        public event EventHandler<Args> OnCategoriesChanged = delegate { };

        #endregion Events

        #region Privates

        /// <summary>
        /// The shared store that all lists read from and all add, delete and reset actions write
        /// to.
        /// </summary>
        private DatabaseContainer FaceBookContainer { get; set; }
        /// <summary>
        /// The entity last picked in the Facebook Entities list. The post toolbar, the Disabled and
        /// Favorite checkboxes and the delete buttons act on it, and they do nothing while it is
        /// null.
        /// </summary>
        private FacebookStakeholder Holder { get; set; }
        private AppSettings Settings { get; set; }
        public bool SuppressErrorDisplay { get; private set; } 
        
        /// <summary>
        /// used to avoid overlapping refresh while using the same method to refresh and invoking the back redirect
        /// </summary>
        private bool BusyRefreshingFromWeb { get; set; }

        private bool CategoriesChanged { get; set; }

        /// <summary>
        /// The post last picked in the non-friend post list. The viewer toolbar buttons act on it.
        /// </summary>
        private IPost SelectedPost { get; set; }

        /// <summary>
        /// Remembers which post kind LoadPostsOfHolder showed last, so btnDeleteSelected_Click can
        /// reload the same kind after deleting.
        /// </summary>
        private PostType CurrentSelectedPostsType;
        /// <summary>
        /// The result of the last ID lookup in btnReadExtended_Click. The success callback reads
        /// its wall feeds, and btnAddToPrimaryList_Click adds it to the list.
        /// </summary>
        private FacebookStakeholder foundHolder;
                
        // To stop all parallel downloads
        private CancellationTokenSource cts = new CancellationTokenSource();
        /// <summary>
        /// Copied from cts. btnReadExtended_Click hands it to the wall-feed refresh so that
        /// cancelling cts stops that refresh.
        /// </summary>
        private CancellationToken Token;
		
        #endregion Privates
                
        #region Entities

        private void EntitiesManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Downloads still running stop, so none calls back into the closed window.
            cts.Cancel();
            // Categories edited while the window was open are announced once more on close, in
            // addition to the events raised at each edit.
            if (CategoriesChanged)
                OnCategoriesChanged(this, new Args());
        }

        #endregion Entities

        #region Categories

        /// <summary>
        /// Binds the checked list box to the categories. Each row shows CategoryName, whose
        /// property name is taken from a lambda, so a rename of the property keeps the binding in
        /// step.
        /// </summary>
        private void LoadCategories()
        {
            // A null Categories collection is passed to ClearCategories before GetCategories is
            // read.
            if (FaceBookContainer.Categories == null)
                FaceBookContainer.ClearCategories();

            chklstbCategories.DataSource = FaceBookContainer.GetCategories().ToList();
            chklstbCategories.DisplayMember = Reflection.GetPropertyName<ICategory, string>(cat => cat.CategoryName);
        }

        /// <summary>
        /// Binds the Facebook Entities list, sorted by name. The first row that binding would
        /// select is then cleared, so Holder stays null until the user clicks an entry.
        /// </summary>
        private void LoadStakeHolders()
        {
            lstbStekHoldersForCategories.DataSource =
                FaceBookContainer.GetAllHolders().OrderBy(s => s.Name).ToList();
            lstbStekHoldersForCategories.DisplayMember =
                Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);
            lstbStekHoldersForCategories.SelectedItem = null;
        }

        /// <summary>
        /// Fills the All Friends list only when a friends read has filled
        /// FaceBookContainer.Friends. Otherwise the list keeps its previous contents.
        /// </summary>
        private void LoadFriendsForAdding()
        {
            if (FaceBookContainer.Friends != null)
            {
                lstbAllFriends.DataSource =
                    FaceBookContainer.Friends.OrderBy(s => s.Name).ToList();
                lstbAllFriends.DisplayMember =
                    Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);
                lstbAllFriends.SelectedItem = null;
            }
        }

        /// <summary>
        /// The On List box shows only holders that are not disabled. Disabling a holder in
        /// btnRemoveNonFriends_Click drops it from this list on the next reload.
        /// </summary>
        private void LoadStakeHolderForAdding()
        {
            lstbOnList.DataSource =
                FaceBookContainer.GetAllHolders().Where(holder => !holder.Disabled).OrderBy(s => s.Name).ToList();
            lstbOnList.DisplayMember =
                Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);
            lstbOnList.SelectedItem = null;
        }

        /// <summary>
        /// An empty name is ignored. Any other text, including spaces only, becomes a new category,
        /// the list is rebound, and OnCategoriesChanged fires right away as well as again on close.
        /// </summary>
        private void btnCategoriesAdd_Click(object sender, EventArgs e)
        {
            if (txtbNewCategoryName.Text.Equals(string.Empty) == false)
            {
                ICategory cat = new Category(txtbNewCategoryName.Text, 5);
                FaceBookContainer.AddCategory(cat);

                LoadCategories();
                OnCategoriesChanged(this, new Args());

                CategoriesChanged = true;
            }
        }

        /// <summary>
        /// Removes the highlighted category row, not the checked ones. Nothing happens when no row
        /// is highlighted.
        /// </summary>
        private void btnCategoriesDelete_Click(object sender, EventArgs e)
        {
            var cat = chklstbCategories.SelectedItem as ICategory;

            if (cat != null)
            {
                FaceBookContainer.RemoveCategory(cat);

                LoadCategories();

                OnCategoriesChanged(this, new Args());

                CategoriesChanged = true;
            }
        }

        private void lstbStakeHoldersForCategories_SelectedIndexChanged(object sender,
                                                                        EventArgs e)
        {
            // While the form is still hidden, selection changes caused by binding in the
            // constructor are ignored. Only clicks after the window is shown load an entity.
            if (Visible)
            {
                var holder =
                    lstbStekHoldersForCategories.SelectedItem as FacebookStakeholder;

                if (holder != null)
                {
                    // The group box caption names the entity that the controls below it now act
                    // on.
                    gbSelectedStakeHolder.Text =
                        "Selected Entity: " + holder.Name;

                    // ItemCheck is unhooked while the boxes are synced to the entity. Otherwise
                    // each SetItemChecked call would run chklstbCategories_ItemCheck, adding or
                    // removing categories and raising OnCategoriesChanged for a change the user
                    // never made.
                    chklstbCategories.ItemCheck -= chklstbCategories_ItemCheck;
                    chklstbCategories.BeginUpdate();

                    // Row idx of the list box is paired with FaceBookContainer.Categories[idx].
                    // The list must be bound in the same order as that collection for the checks
                    // to land on the right categories.
                    for (int idx = 0; idx < FaceBookContainer.Categories.Count; idx++)
                    {
                        ICategory item = FaceBookContainer.Categories[idx];

                        bool isChecked = holder.BelongsToCategories.Contains(item);
                        chklstbCategories.SetItemChecked(idx, isChecked);
                    }

                    chklstbCategories.EndUpdate();
                    chklstbCategories.ItemCheck += chklstbCategories_ItemCheck;

                    // Holder is set only after the checkboxes are synced. The Checked assignments
                    // below do not write back, because chkbDisabled and chkbFavorite react only to
                    // Click.
                    Holder = holder;
                    chkbDisabled.Checked = Holder.Disabled;
                    chkbFavorite.Checked = Holder.IsFavorite;
                    // Posts of the previous entity are cleared. The Select All toggle and the
                    // delete button go back to their start state until a post kind is loaded
                    // again.
                    olvPosts.ClearObjects();
                    btnSelectUnselect.Tag = false;
                    btnSelectUnselect.Text = @"Select All";
                    btnDeleteSelected.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs when the user ticks or unticks a category and applies that change to the selected
        /// entity. Without a selected entity it warns and changes nothing.
        /// </summary>
        private void chklstbCategories_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var holder =
                   lstbStekHoldersForCategories.SelectedItem as FacebookStakeholder;
            
            if (holder == null)
            {
                MessageShow.ShowMessage(this,
                            "Please select User/Page from the left please before assigning category to it.",
                            "Unable to continue",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                return;
            }

            // A negative index has no category row behind it, so nothing is changed.
            if (e.Index < 0) return;
            
            // The category is taken from the highlighted row. Checked adds the entity to it,
            // Unchecked removes it, and Indeterminate changes neither list but still raises
            // OnCategoriesChanged below.
            if (e.NewValue == CheckState.Checked)
            {
                var cat = chklstbCategories.SelectedItem as ICategory;
                if (cat != null)
                    holder.AddToCategory(cat);
            }
            else if (e.NewValue == CheckState.Unchecked)
            {
                var cat = chklstbCategories.SelectedItem as ICategory;
                if (cat != null)
                    holder.RemoveFromCategory(cat);
            }

            OnCategoriesChanged(this, new Args());
        }

        #endregion Categories

        #region Refreshing

        /// <summary>
        /// Binds the refresh-settings grid to the active stakeholders, sorted by name. Which
        /// columns show is decided afterwards in dgvStkholdersRefresh_DataBindingComplete.
        /// </summary>
        private void LoadStakeholdersForRefreshSelection()
        {
            // DataSource is set to null first so that the new list is always rebound and
            // DataBindingComplete runs again to lay out the columns. A BindingList keeps the
            // cells editable.
            dgvStkholdersRefresh.DataSource = null;
            dgvStkholdersRefresh.DataSource = new BindingList<FacebookStakeholder>(
                FaceBookContainer.ActiveStakeholders.OrderBy(itm => itm.Name).ToList());
        }

        /// <summary>
        /// Fills olvPosts with one kind of the current entity's posts, newest Created first and,
        /// for equal Created values, newest Updated first. Without a Holder nothing changes.
        /// </summary>
        private void LoadPostsOfHolder(PostType type)
        {
            if (Holder != null)
            {
                CurrentSelectedPostsType = type;
                // Deleting becomes possible once a post kind has been loaded. Selecting a new
                // entity turns it off again.
                btnDeleteSelected.Enabled = true;
                switch (type)
                {
                    case PostType.NewsFeed:
                        olvPosts.SetObjects(Holder.Posts.NewsFeeds.TotalPosts.OrderByDescending(itm =>
                                                                                                itm.
                                                                                                    Created).ThenByDescending(
                                                                                                        itm =>
                                                                                                        itm.Updated));
                        break;
                    case PostType.Photo:
                        olvPosts.SetObjects(Holder.Posts.Photos.TotalPosts.OrderByDescending(itm =>
                                                                                             itm.Created).ThenByDescending(
                                                                                                 itm =>
                                                                                                 itm.Updated));
                        break;
                    case PostType.Like:
                        olvPosts.SetObjects(Holder.Posts.Likes.TotalPosts.OrderByDescending(itm =>
                                                                                            itm.Created).ThenByDescending(
                                                                                                itm =>
                                                                                                itm.Updated));
                        break;
                    case PostType.Status:
                        olvPosts.SetObjects(
                            Holder.Posts.Statuses.TotalPosts.OrderByDescending(itm => itm.Created).ThenByDescending(
                                itm => itm.Updated));
                        break;
                    case PostType.WallFeed:
                        olvPosts.SetObjects(Holder.Posts.WallFeeds.TotalPosts.OrderByDescending(itm =>
                                                                                                itm.
                                                                                                    Created).ThenByDescending(
                                                                                                        itm =>
                                                                                                        itm.Updated));
                        break;
                    // All shows no posts. It only clears the list.
                    case PostType.All:
                        olvPosts.ClearObjects();
                        break;                    
                    default:
                        // Any other PostType value throws here, before the column sizing below
                        // runs.
                        throw new ArgumentOutOfRangeException("type");
                }

                // Columns are fitted to their content only when rows exist and the user has not
                // chosen manual column sizes in the settings.
                if ((olvPosts.Objects as IEnumerable<IPost>).Count() > 0
                    && !Settings.AppGUISettings.ManualColumnsSize)
                {
                   olvPosts.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                // A freshly loaded list has no checked rows, so the toggle is reset to Select All.
                btnSelectUnselect.Tag = false;
                btnSelectUnselect.Text = @"Select All";
            }
        }

        /// <summary>
        /// Called by a PostItemViewer opened from olvPosts when it changes a post. The matching row
        /// is redrawn so its read state and formatting follow.
        /// </summary>
        private void PostChanged(object sender, PostArgs e)
        {
            olvPosts.RefreshObject(e.Post);
        }

        private void tsmiNewsFeed_Click(object sender, EventArgs e)
        {
            LoadPostsOfHolder(PostType.NewsFeed);
        }

        private void tsmiWallFeed_Click(object sender, EventArgs e)
        {
            LoadPostsOfHolder(PostType.WallFeed);
        }

        private void tsmiPhotos_Click(object sender, EventArgs e)
        {
            LoadPostsOfHolder(PostType.Photo);
        }

        private void tsmiLikes_Click(object sender, EventArgs e)
        {
            LoadPostsOfHolder(PostType.Like);
        }

        /// <summary>
        /// After a Yes answer, all stored posts of the current entity are reset and the list is
        /// emptied. The entity itself stays.
        /// </summary>
        private void tsmiClearData_Click(object sender, EventArgs e)
        {
            if (Holder == null) return;

            string msg = string.Format("Are you sure you want to delete all stored data of {0}?", Holder.Name);

            DialogResult result = MessageShow.ShowMessage(this,
                                                          msg,
                                                          "Confirmation Is Required",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Holder.ResetLists();
                olvPosts.ClearObjects();
            }
        }

        /// <summary>
        /// After a Yes answer, the entity is removed from the store and the Entities list is
        /// rebound. The message warns that a later refresh can bring it back.
        /// </summary>
        private void tsmiDeleteEntity_Click(object sender, EventArgs e)
        {
            if (Holder == null) return;

            string msg = string.Format(
                "Are you sure you want to delete {0}? It won't prevent it from shown again on refresh. You might want to disable it", Holder.Name);

            DialogResult result = MessageShow.ShowMessage(this,
                                                          msg,
                                                          "Confirmation Is Required",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                FaceBookContainer.DeleteStakeHolder(Holder);
                LoadStakeHolders();
            }
        }

        /// <summary>
        /// Tag holds whether every row is checked now. Example: Tag false means each row gets
        /// Checked = true, Tag becomes true and the text reads Unselect All. The next click
        /// unchecks all rows and restores Select All. A null Tag counts as false.
        /// </summary>
        private void btnSelectUnselect_Click(object sender, EventArgs e)
        {
            var allChecked = btnSelectUnselect.Tag != null && ((bool)btnSelectUnselect.Tag);
            foreach (OLVListItem item in olvPosts.Items)
            {
                item.Checked = ! allChecked;
            }

            btnSelectUnselect.Tag = !allChecked;
            btnSelectUnselect.Text = allChecked ? @"Select All" : @"Unselect All";
        }

        /// <summary>
        /// Deletes the checked posts, not the highlighted one, from the current entity after
        /// confirmation. The same post kind is then reloaded so deleted rows disappear.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            if (Holder == null) return;

            string msg = string.Format("Are you sure you want to delete the selected posts?");

            DialogResult result = MessageShow.ShowMessage(this,
                                                          msg,
                                                          "Confirmation Is Required",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // In olvPosts the row checkboxes are bound to no aspect, so checked here means
                // marked for deletion and has nothing to do with the post's Read flag.
                foreach (OLVListItem post in olvPosts.CheckedItems)
                {
                    var item = post.RowObject as IPost;
                    Holder.DeletePost(item);
                }
                LoadPostsOfHolder(CurrentSelectedPostsType);
            }
        }

        #endregion Refreshing

        #region Utilitis

      

        /// <summary>
        /// Click fires only on a user click, not when the selection handler sets Checked, so only
        /// real user changes are written to the entity and announced.
        /// </summary>
        private void chkbDisabled_Click(object sender, EventArgs e)
        {
            if (Holder != null)
            {
                Holder.Disabled = chkbDisabled.Checked;
                OnStakeHolderChanged(this, new StakeHolderArgs(Holder, false));
            }
        }

        /// <summary>
        /// Like chkbDisabled_Click, this writes the user's choice to the current entity and
        /// announces the change to listeners.
        /// </summary>
        private void chkbFavorite_Click(object sender, EventArgs e)
        {
            if (Holder != null)
            {
                Holder.IsFavorite = chkbFavorite.Checked;
                OnStakeHolderChanged(this, new StakeHolderArgs(Holder, false));
            }
        }

        /// <summary>
        /// Opens the double-clicked post in its own viewer window. The viewer's OnPostChanged is
        /// wired to PostChanged so the row here redraws when the viewer edits the post.
        /// </summary>
        private void olvPosts_DoubleClick(object sender, EventArgs e)
        {
            var olv = sender as ObjectListView;
            if (olv == null) return;

            var post = olv.SelectedObject as IPost;
            if (post != null)
            {
                var viewer = new PostItemViewer(FaceBookContainer, Settings, post);
                viewer.OnPostChanged += PostChanged;
                viewer.Show();
            }
        }

        /// <summary>
        /// Space flips the checkbox of the highlighted row, the same mark used by Delete Selected
        /// Posts. The row is then redrawn.
        /// </summary>
        private void olvPosts_KeyPress(object sender, KeyPressEventArgs e)
        {
            var olv = sender as ObjectListView;
            if (olv == null) return;
            if (olv.SelectedItem == null) return;

            if (e.KeyChar == (char)Keys.Space)

            {
                olv.SelectedItem.Checked = !olv.SelectedItem.Checked;
                olv.RefreshObject(olv.SelectedItem);
            }
        }

        /// <summary>
        /// Formats a row only when one of the two unread-marking options is on. Unread posts get
        /// bold text and/or the configured background color, and read posts get regular text.
        /// </summary>
        private void olvPosts_FormatCell(object sender, FormatCellEventArgs e)
        {
            var post = e.Item.RowObject as IPost;
            if (post != null && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = post.Read ?
                        Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Regular)
                        : Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Bold);

                // The row's font and color are applied to every cell in the row, not only the
                // first column.
                e.Item.UseItemStyleForSubItems = true;
                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && !post.Read)
                {
                    e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                }
            }
        }
        #endregion Utilitis

        /// <summary>
        /// Sets the hide/show button's icon and caption from the selected post's IsHidden flag, so
        /// the next click offers the opposite action.
        /// </summary>
        private void olvPosts_SelectedIndexChanged(object sender, EventArgs e)
        {
            var post = olvPosts.SelectedObject as IPost;
            if (post != null)
            {
                tsbntHideShowPost.Image = post.IsHidden ? Resources.buttonOFF : Resources.buttonOn;
                tsbntHideShowPost.Text = post.IsHidden
                                             ? "Restore post visibility "
                                             : "Hide post On Main Screen";
            }
        }

        /// <summary>
        /// Flips IsHidden on the selected post, then redraws the button from the new value.
        /// Example: a visible post becomes hidden and the caption changes to Restore post
        /// visibility.
        /// </summary>
        private void tsbntHideShowPost_Click(object sender, EventArgs e)
        {
            var post = olvPosts.SelectedObject as IPost;
            if (post != null)
            {
                post.IsHidden = !post.IsHidden;

                tsbntHideShowPost.Image = post.IsHidden ? Resources.buttonOFF : Resources.buttonOn;
                tsbntHideShowPost.Text = post.IsHidden
                                             ? "Restore post visibility "
                                             : "Hide post On Main Screen";
            }
        }

        /// <summary>
        /// Only posts that were unread are marked and collected, so only those rows are redrawn. An
        /// empty list changes nothing.
        /// </summary>
        private void btnMarkAllPostsAsRead_Click(object sender, EventArgs e)
        {
            var changed = new List<IPost>();

            foreach (IPost post in olvPosts.Objects)
            {
                if (!post.Read)
                {
                    post.Read = true;
                    changed.Add(post);
                }
            }

            olvPosts.RefreshObjects(changed);
        }

        /// <summary>
        /// After confirmation, clears the posts of every stakeholder in the store, not only the
        /// current entity, and empties the visible list.
        /// </summary>
        private void btnResetPosts_Click(object sender, EventArgs e)
        {
            string msg = string.Format("Are you sure you want to Erase ALL posts for Every user/page and app?");

            DialogResult result = MessageShow.ShowMessage(this,
                                                          msg,
                                                          "Confirmation Is Required",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
               FaceBookContainer.ResetStakeholders();
               olvPosts.ClearObjects();
               MessageShow.ShowMessage(this, "All posts were deleted.", "Operation completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Friends Management

        /// <summary>
        /// Reads the friend list from Facebook in the background. Both the Read all your friends
        /// button and the one in the mutual friends panel use this handler. The busy flag refuses a
        /// second read while one, or an ID lookup, is still running.
        /// </summary>
        private void btnGetUsers_Click(object sender, EventArgs e)
        {
            if (BusyRefreshingFromWeb)
            {
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            BusyRefreshingFromWeb = true;
            // The loading image stays on the button until OnFriendRefreshSuccessful or the failure
            // handler clears it.
            btnGetUsers.Image = Resources.loading;

            var refresher = new FacebookRefresher(FaceBookContainer, Settings);
            refresher.OnSingleGeneralCommadsuccessfulRefresh += OnFriendRefreshSuccessful;
            refresher.OnRefreshFailure += OnFacebookRefresherOnRefreshFailure;
            refresher.GetFriendList();
        }

        /// <summary>
        /// Shared failure path for the friends read and the ID lookup. A null e, passed when the
        /// lookup finds nothing, skips the error dialog but still clears the busy flag and the
        /// loading images.
        /// </summary>
        private void OnFacebookRefresherOnRefreshFailure(object sender, ErrorArgs e)
        {
            // A callback arriving after the window closed must not touch its controls.
            if (IsDisposed) return;

            if (e != null)
                MessageShow.ShowException(this, e.ErrorException);

            BusyRefreshingFromWeb = false;
            // BeginInvoke is used because this handler can run on a worker thread. Both loading
            // images go, the friends read's and the ID lookup's.
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    picLoading.Visible = false;
                    btnGetUsers.Image = null;
                }));
        }

        /// <summary>
        /// Shows the panel for the picked item and hides the rest. After the constructor's
        /// RemoveAt(3), the indexes are 0 Users, 1 Add Friends, 2 Refresh items and 3 Non Friends
        /// Posts. When the selection is cleared, the panels stay as they are.
        /// </summary>
        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvItems.SelectedItems.Count > 0)
            {
                int index = lvItems.SelectedItems[0].Index;
                if (index == 0)
                {
                    pnlEntities.Visible = true;
                    pnlFriends.Visible = false;
                    pnlMutual.Visible = false;
                    pnlRefresh.Visible = false;
                    PnlAddNonFriends.Visible = false;
                }
                else if (index == 1)
                {
                    pnlEntities.Visible = false;
                    pnlFriends.Visible = true;
                    pnlMutual.Visible = false;
                    pnlRefresh.Visible = false;
                    PnlAddNonFriends.Visible = false;
                }
                else if (index == 2)
                {
                    pnlEntities.Visible = false;
                    pnlFriends.Visible = false;
                    pnlMutual.Visible = false;
                    pnlRefresh.Visible = true;
                    PnlAddNonFriends.Visible = false;
                }
                else if (index == 3)
                {
                    pnlEntities.Visible = false;
                    pnlFriends.Visible = false;
                    pnlMutual.Visible = false;
                    pnlRefresh.Visible = false;
                    PnlAddNonFriends.Visible = true;
                }                
            }
        }

        /// <summary>
        /// Handles a finished friends read. Off the UI thread it re-posts itself with BeginInvoke
        /// and returns. On the UI thread it rebinds the friend lists and updates each stored
        /// holder's IsFriend flag.
        /// </summary>
        private void OnFriendRefreshSuccessful(object sender, GeneralRefreshArgs e)
        {
            if (this.IsDisposed)
                return;
            // The busy flag is cleared on both passes, so a new read may start once the result has
            // arrived.
            BusyRefreshingFromWeb = false;
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(()=> OnFriendRefreshSuccessful(sender, e)));                
            }
            else
            {
            // The remove button is enabled only here, so it can run only after a friends read has
            // filled FaceBookContainer.Friends.
            btnRemoveNonFriends.Enabled = true;
            btnGetUsers.Image = null;

            var friends = e.Results as List<FacebookStakeholder>;
            // Results that are not a List of FacebookStakeholder leave the lists unchanged.
            if (friends == null) return;

            LoadFriendsForAdding();
            // Each picker gets its own ToList copy. Two list boxes bound to the same list object
            // would share one binding position, so picking Friend 1 would also move Friend 2.
            // Setting DataSource to null first forces a fresh binding.
            lstfriend1.DataSource = null;
            lstfriend1.DataSource = friends.OrderBy(s => s.Name).ToList();
            lstfriend1.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);
            lstfriend2.DataSource = null;
            lstfriend2.DataSource = friends.OrderBy(s => s.Name).ToList();
            lstfriend2.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);

            // Friendship is matched by the comparer rather than by object identity, so stored
            // holders match the freshly read friend objects. Every stored holder is re-flagged,
            // including ones that are no longer friends.
            var comparer = new FBStakeholderIDComparer();

            foreach (FacebookStakeholder holder in FaceBookContainer.GetAllHolders())
            {
                holder.IsFriend = FaceBookContainer.Friends.Contains(holder, comparer);
            }
           }
        }

        /// <summary>
        /// Adds the highlighted friend to the stored list unless a holder with the same ID is
        /// already there, then refreshes the On List box.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lstbAllFriends.SelectedItem != null)
            {
                var newHolder = lstbAllFriends.SelectedItem as FacebookStakeholder;

                if (newHolder != null)
                {
                    var comparer = new FBStakeholderIDComparer();

                    if (FaceBookContainer.GetAllHolders().Contains(newHolder, comparer))
                        MessageShow.ShowMessage(this,
                                                string.Format("User {0} is already on the list", newHolder.Name),
                                                "Nothing to do",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        FaceBookContainer.AddHolder(newHolder);
                        newHolder.UpdateStakeholderData(false);

                        MessageShow.ShowMessage(this,
                                                string.Format("User {0} was added to the list", newHolder.Name),
                                                "Operation completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LoadStakeHolderForAdding();
                    }
                }
            }

        }

        /// <summary>
        /// Runs only when a friend is picked in both lists. The result callback is marshalled to
        /// the UI thread before ProcessFriends fills the mutual list. No busy flag or failure
        /// handler is attached here.
        /// </summary>
        private void btnFindMutualFriends_Click(object sender, EventArgs e)
        {
            var friend1 = lstfriend1.SelectedItem as FacebookStakeholder;
            var friend2 = lstfriend2.SelectedItem as FacebookStakeholder;
            if (friend1 != null && friend2 != null)
            {
                var refresh = new FacebookRefresher(FaceBookContainer, Settings);
                refresh.OnSingleGeneralCommadsuccessfulRefresh += (s, e2) =>
                                                                  BeginInvoke(
                                                                      new MethodInvoker(
                                                                          () =>
                                                                          ProcessFriends(
                                                                              e2.Results as
                                                                              List<FacebookStakeholder>)));
                refresh.GetMutualFriends(friend1, friend2);
            }
        }

        /// <summary>
        /// Clears the mutual friends list first. A null result, such as results of another type,
        /// leaves it empty. Otherwise it shows the names sorted.
        /// </summary>
        private void ProcessFriends(List<FacebookStakeholder> mutual)
        {
            lstbMutualFriends.DataSource = null;
            if (mutual != null)
            {

                lstbMutualFriends.DataSource = mutual.OrderBy(s => s.Name).ToList();
                lstbMutualFriends.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);
            }
        }

        private void lstbAllFriends_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An empty list draws its focus with index -1: there is no row to paint.
            if (e.Index < 0) return;
            // The selection background is drawn first. Then every row is filled light green and
            // its text is drawn in black with the list's font inside the row bounds.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                e.DrawBackground();

            Graphics g = e.Graphics;
            g.FillRectangle(System.Drawing.Brushes.LightGreen, e.Bounds);
            g.DrawString(lstbAllFriends.Items[e.Index].ToString(), e.Font, System.Drawing.Brushes.Black,
                         e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Disables each stored user that the ID comparer cannot find in FaceBookContainer.Friends.
        /// Pages and other non-user holders are kept even when they are not friends. The On List
        /// box is then rebound without the disabled ones.
        /// </summary>
        private void btnRemoveNonFriends_Click(object sender, EventArgs e)
        {
            var comparer = new FBStakeholderIDComparer();

            foreach (var holder in FaceBookContainer.GetAllHolders())
            {
                if (!FaceBookContainer.Friends.Contains(holder, comparer))
                {
                    if (holder.IsUser)
                    {
                        holder.Disabled = true;
                    }                    
                }
            }
            LoadStakeHolderForAdding();
        }

        /// <summary>
        /// Runs after each rebinding of the grid. It hides every generated column, then shows and
        /// titles eight of them by property name. The rest of the FacebookStakeholder properties
        /// stay bound but hidden.
        /// </summary>
        private void dgvStkholdersRefresh_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn item in dgvStkholdersRefresh.Columns)
            {
                item.Visible = false;
            }

            string nameTag = Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.FBName);
            string linkTag = Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.FBLink);
            // The SmallPicture column is moved to the first position as "Pic".
            string pictureTag = Reflection.GetPropertyName<FacebookStakeholder, Image>(holder => holder.SmallPicture);
            string wallFeeds = Reflection.GetPropertyName<FacebookStakeholder, bool>(holder => holder.RefreshWallFeed);
            string photos = Reflection.GetPropertyName<FacebookStakeholder, bool>(holder => holder.RefreshPhotos);
            string status = Reflection.GetPropertyName<FacebookStakeholder, bool>(holder => holder.RefreshStatuses);
            string likes = Reflection.GetPropertyName<FacebookStakeholder, bool>(holder => holder.RefreshLikes);
            string notes = Reflection.GetPropertyName<FacebookStakeholder, bool>(holder => holder.RefreshNotes);

            // Columns are looked up by the bound property's name, as produced by
            // Reflection.GetPropertyName. Renaming a property on FacebookStakeholder therefore
            // changes these lookups with it.
            dgvStkholdersRefresh.Columns[nameTag].HeaderText = @"Name";
            dgvStkholdersRefresh.Columns[linkTag].HeaderText = @"Link";
            dgvStkholdersRefresh.Columns[pictureTag].HeaderText = @"Pic";
            dgvStkholdersRefresh.Columns[wallFeeds].HeaderText = @"Update Wall feed";
            dgvStkholdersRefresh.Columns[pictureTag].DisplayIndex = 0; 
            dgvStkholdersRefresh.Columns[photos].HeaderText = @"Update Photos";
            dgvStkholdersRefresh.Columns[status].HeaderText = @"Update Statuses";
            dgvStkholdersRefresh.Columns[likes].HeaderText = @"Update Likes";
            dgvStkholdersRefresh.Columns[notes].HeaderText = @"Update Notes";

            dgvStkholdersRefresh.Columns[nameTag].Visible = true;
            // The link column takes the remaining width, and the other visible columns size to
            // their cells.
            dgvStkholdersRefresh.Columns[nameTag].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvStkholdersRefresh.Columns[linkTag].Visible = true;
            dgvStkholdersRefresh.Columns[linkTag].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvStkholdersRefresh.Columns[pictureTag].Visible = true;
            dgvStkholdersRefresh.Columns[pictureTag].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvStkholdersRefresh.Columns[wallFeeds].Visible = true;
            dgvStkholdersRefresh.Columns[wallFeeds].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvStkholdersRefresh.Columns[photos].Visible = true;
            dgvStkholdersRefresh.Columns[photos].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvStkholdersRefresh.Columns[status].Visible = true;
            dgvStkholdersRefresh.Columns[status].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvStkholdersRefresh.Columns[likes].Visible = true;
            dgvStkholdersRefresh.Columns[likes].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvStkholdersRefresh.Columns[notes].Visible = true;
            dgvStkholdersRefresh.Columns[notes].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        }

        /// <summary>
        /// Copies the current row's monitoring and refresh-limit settings into the controls below
        /// the grid. It also stores the holder in grpbUpdateInterval.Tag, so Save writes back to
        /// that same holder.
        /// </summary>
        private void dgvStkholdersRefresh_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvStkholdersRefresh.CurrentRow != null)
            {
                var holder = dgvStkholdersRefresh.CurrentRow.DataBoundItem as FacebookStakeholder;
                if (holder != null)
                {
                    chkbAutoMonitor.Checked = holder.alwaysMonitorPosts;
                    chkLoadOnStart.Checked = holder.LoadOnStart;
                    // The NumericUpDown accepts only 0 to 1000 and throws outside that range.
                    // Setting it also fires nudSubscribe_ValueChanged when the value changes,
                    // which re-derives chkbAutoMonitor from the number.
                    nudSubscribe.Value = holder.MonitoredDays;

                    // Index 0 is Hours and 1 is Days. A stored index above 1 falls back to Hours
                    // in the combo box.
                    cbLimitTime.SelectedIndex = holder.LimitTimeIndex > 1 ? 0 : holder.LimitTimeIndex;
                    chkbLimitRefresh.Checked = holder.LimitRefreshTime;
                    // Stored minutes are turned back into the displayed unit by integer division.
                    // Example: 300 minutes in Hours shows 5, 4320 minutes in Days shows 4320/60/24
                    // = 3, and 90 minutes in Hours shows 1. Setting the value may fire
                    // nudLimitTime_ValueChanged, which re-derives chkbLimitRefresh.
                    if (holder.LimitTimeIndex == 0)
                        nudLimitTime.Value = holder.LimitRefreshTimeMinutes / 60;

                    if (cbLimitTime.SelectedIndex == 1)
                        nudLimitTime.Value = holder.LimitRefreshTimeMinutes / 60 / 24;

                    grpbUpdateInterval.Tag = holder;
                    grpbUpdateInterval.Text = string.Format("Limit refresh interval ({0})", holder.Name);
                }
            }
        }

        /// <summary>
        /// Writes the controls back to the holder last selected in the grid. Nothing is saved
        /// before a row has been selected.
        /// </summary>
        private void btnLimitRefreshInterval_Click(object sender, EventArgs e)
        {
            var holder = grpbUpdateInterval.Tag as FacebookStakeholder;
            if (holder != null)
            {
                holder.alwaysMonitorPosts = chkbAutoMonitor.Checked;
                holder.LoadOnStart = chkLoadOnStart.Checked;
                holder.MonitoredDays = (int) nudSubscribe.Value;

                holder.LimitTimeIndex = cbLimitTime.SelectedIndex;
                holder.LimitRefreshTime = chkbLimitRefresh.Checked;
                // The number is converted to minutes for the chosen unit. Example: 3 Days gives 3
                // × 60 × 24 = 4320, and 5 Hours gives 300. With no unit selected, the raw number
                // is stored.
                ulong value = (ulong)nudLimitTime.Value;
                if (cbLimitTime.SelectedIndex == 0)
                    value = value * 60;

                if (cbLimitTime.SelectedIndex == 1)
                    value = value * 60 * 24;

                holder.LimitRefreshTimeMinutes = value;
            }
        }

        /// <summary>
        /// A limit of zero unticks the limit checkbox, and any other value ticks it.
        /// </summary>
        private void nudLimitTime_ValueChanged(object sender, EventArgs e)
        {
            chkbLimitRefresh.Checked = nudLimitTime.Value != 0;
        }
        #endregion Friends Management

        /// <summary>
        /// One handler serves all three alignment buttons and tells them apart by sender,
        /// defaulting to Left. The post's TextAlignment is changed and its HTML is loaded again.
        /// </summary>
        private void tsbtnHTMLAlignments(object sender, EventArgs e)
        {
            AlignmentOptions option = AlignmentOptions.Left;
            if (sender == tsbtnHTMLAlignRight)
                option = AlignmentOptions.Right;
            else if (sender == tsbtnHTMLAlignCenter)
                option = AlignmentOptions.Center;
            else if (sender == tsbtnHTMLAlignLeft)
                option = AlignmentOptions.Left;

            if (SelectedPost == null) return;

            SelectedPost.TextAlignment = option;
            RefreshPostInViewer(SelectedPost);
        }

        /// <summary>
        /// Navigating is unhooked before DocumentText is set, so the navigation that setting
        /// DocumentText starts is not intercepted. webbPostViewer_DocumentCompleted hooks it back
        /// up once the page has loaded.
        /// </summary>
        private void RefreshPostInViewer(IPost post)
        {
            webbPostViewer.Navigating -= webbPostViewer_Navigating;
            webbPostViewer.DocumentText = post.HTMLContent;
            
        }

        /// <summary>
        /// Collapsing the list panel gives the whole split area to the post viewer. A second click
        /// brings the list back.
        /// </summary>
        private void tsbtnFullScreen_Click(object sender, EventArgs e)
        {
            spltcPosts.Panel1Collapsed = !spltcPosts.Panel1Collapsed;
        }

        /// <summary>
        /// Keeps the comments fetched from Facebook as the post's saved comments, then hides the
        /// button until LoadItemInViewer finds new transient comments.
        /// </summary>
        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                SelectedPost.Comments = SelectedPost.TransientComments;
                tsbtnSaveComments.Visible = false;
            }
            
        }

        /// <summary>
        /// Fetches comments for the post in the viewer and shows a loading icon. LoadItemInViewer
        /// restores the normal icon. The callback reads SelectedPost when the fetch completes, not
        /// when the button was pressed.
        /// </summary>
        private void tsbtnComments_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                var refresher = new FacebookRefresher(FaceBookContainer, Settings);
                tsbtnComments.Image = Resources.loading;
                refresher.OnSinglesuccessfulRefresh += (s, e2) => LoadItemInViewer(SelectedPost);
                refresher.GetPostCommentsAsyc(SelectedPost);
            }
        }

        /// <summary>
        /// Looks up the typed ID in the background. If an entity is found, its name is shown and
        /// its wall feed is refreshed. The busy flag is shared with the friends read, so only one
        /// of the two runs at a time.
        /// </summary>
        private void btnReadExtended_Click(object sender, EventArgs e)
        {
            if (BusyRefreshingFromWeb)
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                BusyRefreshingFromWeb = true;
                picLoading.Visible = true;
                // The ID is read here, on the UI thread, for the lookup below.
                string id = txtbOther.Text;
                // The lookup and the refresh run on a pool thread. Control updates go through
                // Utils.UpdateControl, and the result and failure handlers marshal their own UI
                // work.
                Task task = Task.Factory.StartNew(() =>
                                                      {
                                                          var refresh = new FacebookRefresher(FaceBookContainer,
                                                                                              Settings);
                                                          // foundHolder is shared with
                                                          // btnAddToPrimaryList_Click, so it is cleared first
                                                          // to avoid adding a holder from an earlier search.
                                                          foundHolder = null;
                                                          foundHolder = refresh.GetHolderByID(id);
                                                          if ( foundHolder != null)
                                                          {
                                                             FBReader.Util.Utils.UpdateControl(lblNewHolder, string.Format("{0} (id:{1}) ", foundHolder.Name, foundHolder.FBID));
                                                          }
                                                          if (foundHolder == null)
                                                          {
                                                              MessageShow.ShowMessage(this,
                                                                                      "Can't find Facebook Entity with this ID",
                                                                                      "Object was not found",
                                                                                      MessageBoxButtons.OK,
                                                                                      MessageBoxIcon.Information);
                                                              // A failed lookup goes through the same handler as a
                                                              // failed refresh, with null args, so the busy flag
                                                              // and loading image are reset.
                                                              OnFacebookRefresherOnRefreshFailure(this, null);
                                                          }
                                                          else
                                                          {                                                              
                                                              refresh.OnSinglesuccessfulRefresh +=
                                                                  OnFacebookRefresherOnOnsuccessfulRefresh;
                                                              refresh.OnRefreshFailure +=
                                                                  OnFacebookRefresherOnRefreshFailure;
                                                              Token = cts.Token;
                                                              // The refresh uses the form's token, so closing the
                                                              // window cancels it through cts.
                                                              refresh.RefreshStakeHolderAsyc(Token,
                                                                                             foundHolder,
                                                                                             RefreshPostType.WallFeed,
                                                                                             
                                                                                             SourceType.FromSpecificStakeHolder,
                                                                                             true,
                                                                                             false,50, false
                                                                                             );
                                                          }
                                                      });
            }
        }

        /// <summary>
        /// Runs when the wall-feed refresh for the looked-up entity succeeds. On the UI thread it
        /// lists that entity's wall posts, sizes the columns, and ends the busy state.
        /// </summary>
        private void OnFacebookRefresherOnOnsuccessfulRefresh(object sender,
                                                              PostRefreshArgs e)
        {
            if (this.IsDisposed)
                return;
            this.BeginInvoke(new MethodInvoker(() =>
                                                   {
                                        olvNonFriendPosts.SetObjects(foundHolder.Posts.WallFeeds.TotalPosts);
                                        olvNonFriendPosts.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                                                       BusyRefreshingFromWeb = false;
                                                       picLoading.Visible = false;
                                                   }));
        }

        #region NonFriends Management

        /// <summary>
        /// Opens the post in its own viewer window. Unlike the olvPosts double-click, no change
        /// handler is attached.
        /// </summary>
        private void olvNonFriendPosts_DoubleClick(object sender, EventArgs e)
        {
            var post = olvNonFriendPosts.SelectedObject as IPost;
            if (post != null)
            {
                var viewer = new PostItemViewer(FaceBookContainer, Settings, post);
                viewer.Show();
            }
        }

        /// <summary>
        /// Remembers the picked post for the viewer toolbar and shows it in the embedded browser.
        /// </summary>
        private void olvNonFriendPosts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvNonFriendPosts.SelectedObject != null)
            {
                SelectedPost = olvNonFriendPosts.SelectedObject as IPost;
                if (SelectedPost != null)
                    LoadItemInViewer(SelectedPost);
            }
        }

        /// <summary>
        /// A click selects the whole text, so typing replaces the prompt or a previous ID instead
        /// of adding to it.
        /// </summary>
        private void txtbOther_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtbOther.Text))
            {
                txtbOther.SelectionStart = 0;
                txtbOther.SelectionLength = txtbOther.Text.Length;
            }
        }

        /// <summary>
        /// Enter starts the same lookup as the refresh button.
        /// </summary>
        private void txtbOther_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnReadExtended_Click(sender, e);
            }
        }
       
        /// <summary>
        /// Uses the same unread marking as olvPosts_FormatCell: bold and/or a background color for
        /// unread posts, regular text for read ones, applied across the whole row.
        /// </summary>
        private void olvNonFriendPosts_FormatCell(object sender, FormatCellEventArgs e)
        {            
            var post = e.Item.RowObject as IPost;
            if (post != null && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = post.Read ?
                        Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Regular)
                        : Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Bold);

                e.Item.UseItemStyleForSubItems = true;
                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && !post.Read )
                {
                    e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                }
            }
        }

        /// <summary>
        /// The row checkbox here is bound to the post's Read flag through CheckedAspectName. Space
        /// therefore marks the post read or unread, and with RemovePostFromListAfterRead on, a post
        /// that is now read leaves the list.
        /// </summary>
        private void olvNonFriendPosts_KeyPress(object sender, KeyPressEventArgs e)
        {
            var olv = sender as ObjectListView;
            if (olv == null) return;
            if (olv.SelectedItem == null) return;

            if (e.KeyChar == (char)Keys.Space)

            {
                olv.SelectedItem.Checked = !olv.SelectedItem.Checked;
                olv.RefreshObject(olv.SelectedItem);

                var post = olv.SelectedItem.RowObject as IPost;
                if (Settings.AppGUISettings.RemovePostFromListAfterRead && post!=null && post.Read)
                        olv.RemoveObject(post);                
            }
        }

        /// <summary>
        /// Shows a post in the embedded browser and updates the toolbar from it. Off the UI thread
        /// it re-posts itself, since refresher callbacks call it too.
        /// </summary>
        private void LoadItemInViewer(IPost post)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => LoadItemInViewer(post)));
            }
            else
            {

            // Unhooked for the same reason as in RefreshPostInViewer, so loading the post's own
            // HTML is not treated as a link click.
            webbPostViewer.Navigating -= webbPostViewer_Navigating;
            webbPostViewer.DocumentText = post.HTMLContent;

            // The save-comments button appears only when comments were fetched but not yet stored.
            // The comments icon is reset from the loading image.
            tsbtnSaveComments.Visible = post.TransientCommentsCount > 0;
            tsbtnComments.Image =     Resources.fbcomments; 
            tsbntHideShowPost.Image = post.IsHidden ? Resources.buttonOFF : Resources.buttonOn;;
                tsbntHideShowPost.Text = post.IsHidden
                                             ? "Restore post visibility "
                                             : "Hide post On Main Screen";

            }
        }

        #region WebBrowser

        /// <summary>
        /// The handler is hooked only after the page has loaded, so only navigation the user starts
        /// afterwards reaches webbPostViewer_Navigating.
        /// </summary>
        private void webbPostViewer_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //cancel any hyperlinks being followed
            webbPostViewer.Navigating += webbPostViewer_Navigating;
        }

        /// <summary>
        /// Unless posts are to open inside the app, a link whose address, read from the browser's
        /// status text, is a valid URL is cancelled here and opened through Utils.OpenLink, in the
        /// browser chosen in the settings.
        /// </summary>
        private void webbPostViewer_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                if (Utils.IsValidUrl(webbPostViewer.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
            }
        }

        /// <summary>
        /// Same rule as webbPostViewer_Navigating, for links that would open a new window.
        /// </summary>
        private void webbPostViewer_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                if (Utils.IsValidUrl(webbPostViewer.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
            }
        }

        /// <summary>
        /// Marks the shown post read, then removes its row or only redraws it, depending on
        /// RemovePostFromListAfterRead.
        /// </summary>
        private void tsbtnCheckAsRead_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                SelectedPost.Read = true;
                if (Settings.AppGUISettings.RemovePostFromListAfterRead)
                {
                    olvNonFriendPosts.RemoveObject(SelectedPost);
                }
                else
                {
                    olvNonFriendPosts.RefreshObject(SelectedPost);
                }
                
            }
        }

        /// <summary>
        /// Normally moves the selection to the next row, and the selection handler shows that post.
        /// With RemovePostFromListAfterRead on, the next post is only loaded in the viewer, so the
        /// selection and SelectedPost stay on the earlier post.
        /// </summary>
        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            if (olvNonFriendPosts.Objects != null)
            {
                var item = olvNonFriendPosts.GetNextItem(olvNonFriendPosts.SelectedItem);
                if (item != null) 
                    if (!Settings.AppGUISettings.RemovePostFromListAfterRead)
                        olvNonFriendPosts.SelectedItem = item;
                    else
                        if (item.RowObject is IPost)
                            LoadItemInViewer(item.RowObject as IPost );                    
            }
        }

        /// <summary>
        /// The mirror of tsbtnNext_Click, stepping to the previous row.
        /// </summary>
        private void tsbtnBack_Click(object sender, EventArgs e)
        {
            if (olvNonFriendPosts.Objects != null)
            {
                var item = olvNonFriendPosts.GetPreviousItem(olvNonFriendPosts.SelectedItem);
                if (item != null) 
                    if (!Settings.AppGUISettings.RemovePostFromListAfterRead)
                         olvNonFriendPosts.SelectedItem = item;
                    else
                        if (item.RowObject is IPost)
                            LoadItemInViewer(item.RowObject as IPost);
                
            }
        }

        /// <summary>
        /// Saves the displayed page, from the root html element down, to a chosen file. The text is
        /// written in the document's own encoding, and any write error is shown to the user.
        /// </summary>
        private void tsbtnSaveToHTML_Click(object sender, EventArgs e)
        {
            if (webbPostViewer.Document != null && webbPostViewer.Document.Body != null && webbPostViewer.Document.Body.Parent !=null)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();

                saveDialog.Filter = "HTML file|*.html";
                saveDialog.Title = "Save post to HTML";
                DialogResult result = saveDialog.ShowDialog();
                if (result == DialogResult.OK)
                // If the file name is not an empty string open it for saving.
                    if (saveDialog.FileName != "")
                    {                        
                        try
                        {
                            System.IO.File.WriteAllText(
                                saveDialog.FileName, webbPostViewer.Document.Body.Parent.OuterHtml,
                                System.Text.Encoding.GetEncoding(webbPostViewer.Document.Encoding)
                                
                                );
                            MessageShow.ShowMessage(this, "Post Content was saved to file:\n" + saveDialog.FileName,
                                    "Operation completed Successfully", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                        }
                        catch (System.Exception ex)
                        {
                            MessageShow.ShowException(this, ex);
                        }
                    }

            }            
        }

        #endregion WebBrowser

        #endregion NonFriends Management

        /// <summary>
        /// Opens a translations window for the post in the viewer. Nothing happens when no post is
        /// picked.
        /// </summary>
        private void tsbtnTranslate_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                var translations = new PostTranslations(FaceBookContainer, Settings, SelectedPost);
                translations.Show();
            }
        }

        /// <summary>
        /// Flips IsHidden on the post picked in the non-friend list, then updates the hide/show
        /// icon and caption from the new value.
        /// </summary>
        private void tsbtnHideshow2_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                SelectedPost.IsHidden = !SelectedPost.IsHidden;

                tsbntHideShowPost.Image = SelectedPost.IsHidden ? Resources.buttonOFF : Resources.buttonOn;
                tsbntHideShowPost.Text = SelectedPost.IsHidden
                                             ? "Restore post visibility "
                                             : "Hide post On Main Screen";
            }
        }

        private void btnAddToPrimaryList_Click(object sender, EventArgs e)
        {            
            // foundHolder is set only by a successful ID lookup. Without one, nothing is added.
            if (foundHolder != null)
            {
                FBStakeholderIDComparer comparer = new FBStakeholderIDComparer();

                // The ID comparer keeps a holder that is already stored from being added a second
                // time, even when it is a different object.
                if (FaceBookContainer.GetAllHolders().Contains(foundHolder, comparer))
                {
                    string msg = string.Format("User {0} is already on your list.", foundHolder.Name);
                    MessageShow.ShowMessage(this,msg,"User was not added to the list",MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    FaceBookContainer.AddHolder(foundHolder);
                    string msg = string.Format("User {0} was added to the list.", foundHolder.Name);
                    MessageShow.ShowMessage(this, msg, "Operation Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                string msg = string.Format("No user was found");
                MessageShow.ShowMessage(this, msg, "User was not added to the list", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Any number of days above zero ticks the auto-subscribe checkbox, and zero unticks it.
        /// </summary>
        private void nudSubscribe_ValueChanged(object sender, EventArgs e)
        {
            chkbAutoMonitor.Checked = nudSubscribe.Value > 0;
        }               
    }
}
