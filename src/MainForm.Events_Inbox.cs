/*
 * Event handlers for the main form's five tabs: news feed, inbox, notifications, monitored posts
 * and RSS feeds. Filter checkboxes rebuild their tab's list through the Display methods, but only
 * while the form is visible. The shared search box sends each keystroke to a search chosen by the
 * selected tab index. List handlers show the selected post in the viewer pane, open a
 * PostItemViewer on double-click or Enter, and draw unread rows bold or coloured. Space checks a
 * row and updates counts, and Settings.AppGUISettings.RemovePostFromListAfterRead decides whether
 * read or checked rows leave their list.
 */
using System;
using System.Linq;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Core.Search;
using FBReader.Util;
using Aggregator.Core;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FBReader.GUI
{
    /// <summary>
    /// Inbox events. This includes changing filter flags , doing a manual refresh , etc.
    /// </summary>
    public partial class MainForm
    {
        #region "Inbox events"

        /// <summary>
        /// Marks every post listed in the inbox as read, then either empties the list or redraws it
        /// so olvMailPosts_FormatCell drops the unread styling, and finally updates the inbox
        /// counts.
        /// </summary>
        private void btnMarkAllPostsAsReadInbox_Click(object sender, EventArgs e)
        {
            // The foreach casts each row to IMailPost, so a row of any other type throws
            // InvalidCastException.
            foreach (IMailPost item in olvMailPosts.Objects)
            {
                item.Read = true;
            }

            // When read posts are removed from lists, every row has just become read, so clearing
            // the whole list removes each of them at once.
            if (Settings.AppGUISettings.RemovePostFromListAfterRead)
                olvMailPosts.ClearObjects();
            else
            {
                // Objects may be a plain list after an add, remove or clear, so each row is cast.
                var mailPosts = olvMailPosts.Objects.Cast<IMailPost>();

                // RefreshObjects makes the rows be formatted again, so fonts and colours now
                // reflect the new Read values.
                olvMailPosts.RefreshObjects(mailPosts.ToList());
            }

            // Runs on both branches, because the read flags changed either way.
            SetInboxCountTexts();
        }

        private void btnRefreshInbox_Click(object sender, EventArgs e)
        {
            // While an inbox refresh is in progress, a second one is refused with a message rather
            // than started alongside it.
            if (BusyRefreshingFromWebInbox)
            
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress");

            
            else
                DoInboxRefresh();

        }

        private void chkbUnreadpostsInbox_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when code sets Checked, as chkbUnreadposts_Click does for
            // every tab; while the form is hidden no list is rebuilt.
            if (Visible)
                DisplayInbox(chkbUnreadpostsInbox.Checked);
        }
        #endregion 



        private void chkbUnreadpostsNotifications_CheckedChanged(object sender, EventArgs e)
        {
            // Same visibility guard as the inbox filter, for the notifications list.
            if (Visible)
            {
                DisplayNotifications(chkbUnreadpostsNotifications.Checked);
            }
        }



        /// <summary>
        /// Sets the "when to mark as read" value for all tabs that have the options
        /// </summary>
        private void chkbWhenToMarkAsRead(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                // Copies the sender's state to all five tabs, including the sender itself;
                // assigning a value equal to the current Checked raises no CheckedChanged, so
                // repeated calls settle at once.
                chkbWhenToMarkAsReadNewsFeed.Checked = (sender as CheckBox).Checked;
                chkbWhenToMarkAsReadNotifications.Checked = (sender as CheckBox).Checked;
                chkbWhenToMarkAsReadInbox.Checked = (sender as CheckBox).Checked;
                chkbWhenToMarkAsReadRSS.Checked = (sender as CheckBox).Checked;
                chkbWhenToMarkAsReadMonitored.Checked = (sender as CheckBox).Checked;
            }
        }



        private void chkbUnreadpostsRSS_CheckedChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // With all feeds shown, the whole RSS list is rebuilt with the filter; otherwise
                // only the selected feed is reloaded.
                if (rbtnAllRSSFeeds.Checked)
                    DisplayFeeds(chkbUnreadpostsRSS.Checked);
                else
                    LoadSelectedFeed();
            }
        }

 
        /// <summary>
        /// US filter change handler.If filter is clicked calls a function that refreshes the stakeholder items based on the "unread" checkbox state
        /// </summary>
        private void chkbUnreadpostsNewsFeed_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the new checkbox state as the unread-only flag.
            if (Visible)
                DisplayStakeHoldersPosts(chkbUnreadpostsNewsFeed.Checked);
        }

 
        /// <summary>
        /// Spreads a click on any tab's unread filter to all five checkboxes. Click is raised after
        /// the box has toggled, so Checked is already the new value. Each box that actually changes
        /// then fires its own CheckedChanged handler above and redisplays its tab.
        /// </summary>
        private void chkbUnreadposts_Click(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                chkbUnreadpostsInbox.Checked = (sender as CheckBox).Checked;
                chkbUnreadpostsNotifications.Checked = (sender as CheckBox).Checked;
                chkbUnreadpostsNewsFeed.Checked = (sender as CheckBox).Checked;
                chkbUnreadpostsRSS.Checked = (sender as CheckBox).Checked;
                chkbUnreadpostsMonitored.Checked = (sender as CheckBox).Checked;

            }
        }

        private void txtblimitsStakeholders_Click(object sender, EventArgs e)
        {
              // Selects the whole text on click, so the next keystrokes replace the filter rather
              // than append to it.
              if (!string.IsNullOrEmpty(txtblimitsStakeholders.Text))
                {
                    txtblimitsStakeholders.SelectionStart = 0;
                    txtblimitsStakeholders.SelectionLength = txtblimitsStakeholders.Text.Length;
                }
        }
        private void txtblimitsStakeholders_KeyUp(object sender, KeyEventArgs e)
        {
            // The box's Tag carries the stakeholder list to filter; when Tag is null or another
            // type, typing does nothing.
            var holders = txtblimitsStakeholders.Tag as List<FacebookStakeholder>;
            if (holders != null)
                LoadBottomList(holders , txtblimitsStakeholders.Text);
        }

        private void tstxtbSearchStakeHolder_Click(object sender, EventArgs e)
        {
            // Same select-all behaviour as the stakeholder limit box.
            if (!string.IsNullOrEmpty(txtbSearchStakeHolder.Text))
            {
                txtbSearchStakeHolder.SelectionStart = 0;
                txtbSearchStakeHolder.SelectionLength = txtbSearchStakeHolder.Text.Length;
            }
        }

       

        /// <summary>
        /// Runs on every key release, so the search is repeated per keystroke. The tab index picks
        /// the target: 0 news feed, 1 inbox, 2 notifications, 3 monitored, 4 RSS. Any other index
        /// does nothing.
        /// </summary>
        private void tstxtbSearchStakeHolder_KeyUp(object sender, KeyEventArgs e)
        {
            // Starts empty, so a news feed item type with no branch below shows an empty list.
            List<IPost> posts = new List<IPost>(0);

            switch (tcStakeHolders.SelectedIndex)
            {
                case 0:
                    // The first five item types map directly to a PostType, which
                    // SearchInStakeholders uses to narrow the displayed stakeholders' posts.
                    if (CurrentSelectedFacebookType == DisplayedFacebookItem.All)
                    {
                        posts = PostsSearch.SearchInStakeholders(DisplayStakeHolders, txtbSearchStakeHolder.Text, PostType.All)
                            .ToList();
                    }
                    else if (CurrentSelectedFacebookType == DisplayedFacebookItem.NewsFeed)
                    {
                        posts = PostsSearch.SearchInStakeholders(DisplayStakeHolders, txtbSearchStakeHolder.Text, PostType.NewsFeed)
                                           .ToList();
                    }
                    else if (CurrentSelectedFacebookType == DisplayedFacebookItem.Statuses)
                    {
                        posts = PostsSearch.SearchInStakeholders(DisplayStakeHolders, txtbSearchStakeHolder.Text, PostType.Status)
                            .ToList();
                    }
                    else if (CurrentSelectedFacebookType == DisplayedFacebookItem.Photos)
                    {
                        posts = PostsSearch.SearchInStakeholders(DisplayStakeHolders, txtbSearchStakeHolder.Text, PostType.Photo)
                            .ToList();
                    }
                    else if (CurrentSelectedFacebookType == DisplayedFacebookItem.Likes)
                    {
                        posts = PostsSearch.SearchInStakeholders(DisplayStakeHolders, txtbSearchStakeHolder.Text, PostType.Like)
                            .ToList();
                    }
                    else 
                    {
                   
                         // CommentedOn and NewFriends have no PostType, so every post of the
                         // displayed stakeholders is flattened into one list and narrowed by fixed
                         // phrases before the user's text is applied.
                         var results = DisplayStakeHolders.SelectMany(itm=>itm.Posts.AllPosts).ToList();

                    if (CurrentSelectedFacebookType == DisplayedFacebookItem.CommentedOn)
                    {
                     // The first pass keeps posts containing the literal text quote-space-"on",
                     // and the second keeps those matching the typed text.
                     posts =    PostsSearch.SearchInPosts(results, "\" on").OrderByDescending(itm => itm.CreatedOrUpdatedDate).ToList();

                        posts = PostsSearch.SearchInPosts(posts, txtbSearchStakeHolder.Text).OrderByDescending(itm => itm.CreatedOrUpdatedDate).ToList();
                       



                    }
                    else if (CurrentSelectedFacebookType == DisplayedFacebookItem.NewFriends)
                    {


                        // Friendship posts come in two phrasings, searched separately and then
                        // merged.
                        var friend1 = PostsSearch.SearchInPosts(results, "is now friends with");
                        var friend2 = PostsSearch.SearchInPosts(results, "are now friends");

                        // Union keeps a post found by both phrases only once.
                        posts = friend1.Union(friend2).Distinct().ToList();
                        posts = PostsSearch.SearchInPosts(posts, txtbSearchStakeHolder.Text).OrderByDescending(itm => itm.CreatedOrUpdatedDate).ToList();
                        

                    }
                }

                    // Every news feed branch ends here; this sort by Created, newest first,
                    // replaces any earlier ordering by CreatedOrUpdatedDate.
                    posts = posts.OrderByDescending(itm => itm.Created).ToList();
                    // The unread filter is applied after searching, so a match that is already
                    // read is hidden while the box is checked.
                    if (chkbUnreadpostsNewsFeed.Checked)
                        posts = posts.Where(itm => itm.Read == false).ToList();

                    // The same searched, sorted and filtered list is given to both calls.
                    PopulateObjectListView(olvPostsNewsFeed, posts);
                    olvPostsNewsFeed.SetObjects(posts);

                    break;
                case 1:
                    // The inbox, notification, monitored and RSS searches each take the raw text;
                    // notifications also take the selected notification type.
                    SearchInbox(txtbSearchStakeHolder.Text);
                    break;
                case 2:
                    SearchInNotifications(CurrentSelectedNotificationType,txtbSearchStakeHolder.Text);
                    break;
                case 3:
                    SearchInMonitoredPosts( txtbSearchStakeHolder.Text);
                    break;
                case 4:
                    SearchInRSSFeeds(txtbSearchStakeHolder.Text);
                    break;

            }
            
        }



        #region "Event handlers"
        /// <summary>
        /// Only a left click acts. Focused is true only when the form itself, not one of its child
        /// controls, holds input focus.
        /// </summary>
        private void notifyIconStatus_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A visible and focused window is hidden, so a click on the tray icon toggles it
                // away.
                if (Visible == true && Focused)
                {
                    Visible = false;
                }
                else
                {
                    // A visible window without focus is brought forward and focused; a hidden one
                    // is shown.
                    if (Visible == true && !Focused)
                    {
                        BringToFront();
                        Focus();
                    }
                    else if(!Visible)
                    {
                        Visible = true;
                        Activate();
                    }
                    

                    // Runs on both non-hiding paths, so the window is activated after it is shown
                    // or brought forward.
                    Activate();
                    

                }
            }


        }

        /// <summary>
        /// Clicking the balloon always shows and activates the form, whatever its state.
        /// </summary>
        private void notifyIconStatus_BalloonTipClicked(object sender, EventArgs e)
        {
            Visible = true;
            Activate();
        }
        #endregion


        #region "list event handlers"




        /// <summary>
        /// Shows the selected RSS feed post in the viewer pane; rows that are not IRSSPost are
        /// ignored.
        /// </summary>
        private void olvRSSFeeds_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvRSSFeeds.SelectedObject != null)
            {
                var post = olvRSSFeeds.SelectedObject as IRSSPost;
                if (post != null)
                    LoadItemInViewer(olvRSSFeeds, post);

            }


        }

        /// <summary>
        /// Opens the selected RSS post in its own viewer window. When that viewer reports a change,
        /// the change is passed on through postChanged. The row at e1.CurrentPosition is then
        /// selected and redrawn, so the list follows the viewer's navigation.
        /// </summary>
        private void olvRSSFeeds_DoubleClick(object sender, EventArgs e)
        {
            var post = olvRSSFeeds.SelectedObject as IRSSPost;
            if (post != null)
            {
                var viewer = new PostItemViewer(FaceBookContainer, Settings, post);
                viewer.OnPostChanged += (s1, e1) =>
                {
                    this.postChanged?.Invoke(this, e1);
                    // BeginInvoke queues the reselection to run on the form's UI thread.
                    BeginInvoke((MethodInvoker)delegate
                   {
                       // Reselection only happens when Objects is an array; for any other
                       // collection type nothing is selected or redrawn.
                       var list = olvRSSFeeds.Objects as object[];
                       if (list != null)
                       {
                           olvRSSFeeds.SelectObject(list[e1.CurrentPosition]);
                           var selectedItem = olvRSSFeeds.SelectedItem;

                           // Redraws the row so its read styling reflects the change made in the
                           // viewer.
                           olvRSSFeeds.RefreshObject(selectedItem.RowObject);
                       }


                   });

                };
                viewer.Show();
            }
        }

        /// <summary>
        /// Same as the RSS feed selection handler, for the notifications list.
        /// </summary>
        private void olvRSSNotifications_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvRSSNotifications.SelectedObject != null)
            {
                var post = olvRSSNotifications.SelectedObject as IRSSPost;
                if (post != null)
                    LoadItemInViewer(olvRSSNotifications, post);

            }

        }

        /// <summary>
        /// Same viewer and reselection logic as olvRSSFeeds_DoubleClick, applied to the
        /// notifications list.
        /// </summary>
        private void olvRSSNotifications_DoubleClick(object sender, EventArgs e)
        {
            var post = olvRSSNotifications.SelectedObject as IRSSPost;
            if (post != null)
            {
                var viewer = new PostItemViewer(FaceBookContainer, Settings, post);
                viewer.OnPostChanged += (s1, e1) =>
                {
                    this.postChanged?.Invoke(this, e1);
                    BeginInvoke((MethodInvoker)delegate
                    {
                        var list = olvRSSNotifications.Objects as object[];
                        if (list != null)
                        {
                            olvRSSNotifications.SelectObject(list[e1.CurrentPosition]);
                            var selectedItem = olvRSSNotifications.SelectedItem;
                           
                            olvRSSNotifications.RefreshObject(selectedItem.RowObject);
                        }


                    });

                };
                viewer.Show();
            }
        }

        /// <summary>
        /// Stores the selection in SelectedInboxPost, which the double-click handler reads.
        /// Clearing the selection leaves the last selected post stored.
        /// </summary>
        private void olvMailPosts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvMailPosts.SelectedObject != null)
            {
                SelectedInboxPost = olvMailPosts.SelectedObject as IMailPost;
                LoadItemInViewer(SelectedInboxPost);
            }


        }

      

        /// <summary>
        /// Draws unread inbox rows bold and/or with the configured background colour; nothing is
        /// changed when both options are off.
        /// </summary>
        private void olvMailPosts_FormatCell(object sender, FormatCellEventArgs e)
        {
            var post = e.Item.RowObject as IMailPost;

            if ((post != null) && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {

                // The bold or regular form of the item's current font, shared, not made for each cell.
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = post.Read ? Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Regular) : Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Bold);

                // Makes the item's font and colour apply to every column of the row, not just the
                // first.
                e.Item.UseItemStyleForSubItems = true;
                // Example: with the background option on and post.Read false, the row gets
                // UnreadPostBackgroundColor; a read row's BackColor is left as it is.
                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && !post.Read)
                {
                    e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                }
            }
        }

        /// <summary>
        /// Opens the post stored by olvMailPosts_SelectedIndexChanged. The post is marked read
        /// before the viewer opens only when the inbox's "when to mark as read" box is checked.
        /// </summary>
        private void olvMailPosts_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedInboxPost != null)
            {
                if (chkbWhenToMarkAsReadInbox.Checked)
                    SelectedInboxPost.Read = true;

                var viewer = new PostItemViewer(FaceBookContainer, Settings, SelectedInboxPost);

                viewer.Show();
            }

        }

        /// <summary>
        /// Shared by double-click and Enter. The list is taken from the event sender, so one method
        /// serves every post list; senders that are not an ObjectListView are ignored.
        /// </summary>
        private void OpenPost(object sender)
        {
            var lv = sender as ObjectListView;

            if (lv == null) return;
            var post = lv.SelectedObject as IPost;

            if (post != null)
            {
                var viewer = new PostItemViewer(FaceBookContainer, Settings, post);
                // PostChanged receives the changes made in the viewer.
                viewer.OnPostChanged += PostChanged;
                viewer.Show();
            }
        }

        private void olvPosts_DoubleClick(object sender, EventArgs e)
        {
            OpenPost(sender);
        }



        /// <summary>
        /// Uses the checked row's post, which need not be the selected row.
        /// </summary>
        private void olvPosts_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var lv = sender as ObjectListView;
            if (lv == null) return;

            // Reads the post from the row whose check state changed, through its OLVListItem row
            // object.
            var post = ((OLVListItem)e.Item).RowObject as IPost;

            if (post != null)
                this.postChanged?.Invoke(lv, new PostArgs(post));
        }

        /// <summary>
        /// Generic selection handler for the post lists: the selected IPost is loaded into the
        /// viewer pane together with its list.
        /// </summary>
        private void olvPosts_SelectedIndexChanged(object sender, EventArgs e)
        {
            var lv = sender as ObjectListView;
            if (lv == null) return;
            if (lv.SelectedObject != null)
            {
                var post = lv.SelectedObject as IPost;
                if (post != null)
                    LoadItemInViewer(lv, post);

            }
        }

        /// <summary>
        /// Same unread styling as olvMailPosts_FormatCell, for rows holding IPost.
        /// </summary>
        private void olvPosts_FormatCell(object sender, FormatCellEventArgs e)
        {
            var post = e.Item.RowObject as IPost;

            if ((post != null) && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = post.Read ? Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Regular) : Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Bold);

                e.Item.UseItemStyleForSubItems = true;
                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && !post.Read)
                {
                    e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                }
            }
        }

        /// <summary>
        /// Same unread styling again, for rows holding IRSSPost.
        /// </summary>
        private void olvRSSPosts_FormatCell(object sender, FormatCellEventArgs e)
        {
            var post = e.Item.RowObject as IRSSPost;

            if ((post != null) && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = post.Read ? Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Regular) : Utils.StyledFont(e.Item.Font, System.Drawing.FontStyle.Bold);

                e.Item.UseItemStyleForSubItems = true;
                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && !post.Read)
                {
                    e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                }
            }
        }




        /// <summary>
        /// Enter opens the selected post. Space toggles the selected row's check mark and then
        /// updates the counts for that row's post type.
        /// </summary>
        private void olvPosts_KeyPress(object sender, KeyPressEventArgs e)
        {
            var listView = sender as ObjectListView;
            // Without braces, this if governs only the Enter check that follows; the Space check
            // below always runs.
            if (listView != null && listView.SelectedItem != null)

                if (e.KeyChar == (char)Keys.Enter)
                    OpenPost(sender);

            //space bar checks and unchecks
            if (e.KeyChar == (char)Keys.Space && listView != null && listView.SelectedItem != null)

            {
                // Redraws the row after toggling, so its check mark and any styling show the new
                // state.
                listView.SelectedItem.Checked = !listView.SelectedItem.Checked;
                listView.RefreshObject(listView.SelectedItem.RowObject);

                // Comment posts in the monitored list update the monitored title, and are removed
                // at once when checked if read posts leave lists.
                var commentPost = listView.SelectedItem.RowObject as CommentPost;
                if (commentPost != null)
                {

                    if (listView == olvSubscriptions)
                    {
                        SetMonitorPostsTitle();


                        if (Settings.AppGUISettings.RemovePostFromListAfterRead && listView.SelectedItem.Checked)
                        {
                            listView.RemoveObject(listView.SelectedItem.RowObject);
                        }


                    }

                }
                // A row may match several of these casts. Each match updates its own counts, and
                // the removal chain below uses the first that is read.
                var post = listView.SelectedItem.RowObject as IPost;

                //RSS Notifications and feeds

                var rssPost = listView.SelectedItem.RowObject as IRSSPost;
                if (rssPost != null)
                {
                    if (listView == olvRSSNotifications)
                        SetNotificationsCountAndFilters();
                    else if (listView == olvRSSFeeds)
                    {
                        GetAndSetRSSFeedsPostCount();
                    }
                }

                //on inbox set count and filters
                var mailPost = listView.SelectedItem.RowObject as IMailPost;
                if (mailPost != null)
                    SetInboxCountTexts();



                // Only one of these three branches removes the row: the first that matches a read
                // post of its type.
                if (Settings.AppGUISettings.RemovePostFromListAfterRead && post != null && post.Read)
                {
                    listView.RemoveObject(post);
                }
                else 
                    if (Settings.AppGUISettings.RemovePostFromListAfterRead && rssPost != null && rssPost.Read)
                {
                    listView.RemoveObject(rssPost);
                }
                else if (Settings.AppGUISettings.RemovePostFromListAfterRead && mailPost != null && mailPost.Read)
                {
                    listView.RemoveObject(mailPost);
                }

                //remove checked
                if (Settings.AppGUISettings.RemovePostFromListAfterRead && listView.SelectedItem != null && listView.SelectedItem.Checked )
                {
                    listView.RemoveObject(listView.SelectedItem.RowObject);
                }
            }

        }
        #endregion

        #region "Buttons"
        /// <summary>
        /// Marks every unread news feed post as read, with the Facebook refresh timer disabled
        /// until the work is done.
        /// </summary>
        private void btnMarkAllPostsAsRead_Click(object sender, EventArgs e)
        {

            tmrFacebookRefresh.Enabled = false;
            // Collects only the posts that changed, so RefreshObjects redraws just those rows.
            var list = new List<IPost>();

            foreach (IPost item in olvPostsNewsFeed.Objects)
            {
                if (!item.Read)
                {
                    item.Read = true;
                    list.Add(item);
                }
            }

            // Counts are rebuilt after the flags change and before the list is cleared or redrawn.
            UpdateStakeHoldersCountsAfterChange();
            SetFacebookPostCountAndFilters();

            if (Settings.AppGUISettings.RemovePostFromListAfterRead)
                olvPostsNewsFeed.ClearObjects();
            else
                olvPostsNewsFeed.RefreshObjects(list);

            tmrFacebookRefresh.Enabled = true;

        }

        #endregion

        /// <summary>
        /// Opens the follow-up window. Its post changes go through the same PostChanged handler as
        /// the viewers.
        /// </summary>
        private void tsbtnFollowUpPosts_Click(object sender, EventArgs e)
        {
            var followup = new FollowUpPosts(FaceBookContainer, Settings);
            followup.OnPostChanged += PostChanged;
            followup.Show();

        }
    }
}
