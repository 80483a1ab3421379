/*
 * Event handlers for the main form's GUI. They mark posts' comments as read, open a modal history
 * dialog for the stakeholder in the tree's selected node, and collapse or restore split panels as
 * the cursor moves. They also toggle the ads panel, redirect new-window requests from the ads
 * browser, and keep the five remove-read checkboxes in step with the setting. Several handlers
 * read the shared `isFullScreenMode` flag, the saved `panel2Size` and `Settings.AppGUISettings`.
 */
using BrightIdeasSoftware;
using Guifreaks.NavigationBar;
using Facebook;
using FBReader.Core;
using FBReader.Util;
using Microsoft.Win32;
using NotificationWindow;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace FBReader.GUI
{
    public partial class MainForm : Form
    {
        private void btnMarkAllCommentsAsRead_Click(object sender, EventArgs e)
        {
            // Only posts whose unread count was above zero are collected here, so the refresh
            // below redraws just the rows that changed.
            List<IPost> toRefresh = new List<IPost>();

            foreach (IPost post in olvSubscriptions.Objects)
            {
                if (post.UnreadCommentsCount > 0)
                {
                    post.MarkAllCommentsAsRead();
                    toRefresh.Add(post);
                }
            }

            // Runs after the marking loop so the title reflects the counts that were just cleared.
            SetMonitorPostsTitle();

            // With remove-after-read on, every post was either already read or just marked, so the
            // whole list is emptied instead of refreshed.
            if (Settings.AppGUISettings.RemovePostFromListAfterRead)
                olvSubscriptions.ClearObjects();
            else
                olvSubscriptions.RefreshObjects(toRefresh);
        }
        private void tsbLoad_Click(object sender, EventArgs e)
        {
            FacebookStakeholder holder = tvStakeHolders.SelectedNode.Tag as FacebookStakeholder;
            LoadFromDisk(holder);
        }
        private void tsmiMarkMonitored_Click(object sender, EventArgs e)
        {
            MarkAllMonitoredPostsAsRead();
        }
        private void tsmiReadOlder_Click(object sender, EventArgs e)
        {
            FacebookStakeholder holder = tvStakeHolders.SelectedNode.Tag as FacebookStakeholder;

            if (holder != null)
                OpenHistoryFormForSelectedHolder(holder);
        }
        private void tsbtnHistory_Click(object sender, EventArgs e)
        {
            FacebookStakeholder holder = tvStakeHolders.SelectedNode.Tag as FacebookStakeholder;

            if (holder != null)
                OpenHistoryFormForSelectedHolder(holder);
        }

        /// <summary>
        /// Opens the dialog modally, owned by this form, and only when a stakeholder was found.
        /// </summary>
        public void OpenHistoryFormForSelectedHolder(FacebookStakeholder holder)
        {
            if (holder != null)
            {
                StakeHolderHistory history = new StakeHolderHistory(holder, FaceBookContainer, Settings, false);
                history.ShowDialog(this);
            }

        }

        #region Full Mode View and Webbrowser mouse enter
        private void pnlWebBrowser_MouseEnter(object sender, EventArgs e)
        {
        }

        #endregion

        private void tmrCursorPosition_Tick(object sender, EventArgs e)
        {
            // On each tick, the list panel is collapsed while the cursor is over the post browser.
            // It is restored once the cursor leaves `Panel2`, unless full-screen mode holds it
            // collapsed. While the cursor stays elsewhere inside `Panel2`, the current state is
            // kept.
            if (Settings.AppGUISettings.AutoFullModeView)
            {
                Rectangle webBrowserRect = webbPostViewer.RectangleToScreen(webbPostViewer.ClientRectangle);
                Rectangle rect = spltcRight.Panel2.RectangleToScreen(spltcRight.Panel2.ClientRectangle);


                if (webBrowserRect.Contains(Cursor.Position) && !spltcRight.Panel1Collapsed)
                {
                    spltcRight.Panel1Collapsed = true;
                }
                else if (!rect.Contains(Cursor.Position) && !isFullScreenMode)
                    spltcRight.Panel1Collapsed = false;
            }
        }

        private void SwitchFullScreenMode()
        {
            // Toggles the right-hand list panel and mirrors it onto the main splitter's left
            // panel. The result is recorded in `isFullScreenMode` so the cursor timer will not
            // re-expand it.
            spltcRight.Panel1Collapsed = !spltcRight.Panel1Collapsed;
            spltcMain.Panel1Collapsed = spltcRight.Panel1Collapsed;
            isFullScreenMode = spltcRight.Panel1Collapsed;
        }

        private void btnHideAds_Click(object sender, EventArgs e)
        {
            // The button text doubles as the panel state, so renaming it would break this toggle.
            if (btnHideAds.Text.Equals("Hide"))
            {
                spltWebBrowsers.Panel2.Size = new System.Drawing.Size(panel2Size.Width, 1);
                btnHideAds.Text = "Show";
                // Hiding shrinks the ads panel to one pixel and places the splitter 40 pixels
                // above the bottom.
                spltWebBrowsers.SplitterDistance = spltWebBrowsers.Height - 40;
            }
            else
            {
                spltWebBrowsers.Panel2.Size = new System.Drawing.Size(panel2Size.Width, panel2Size.Height);

                btnHideAds.Text = "Hide";
                // Restores the saved height. For example, a 300-pixel splitter with a 120-pixel
                // panel gives a distance of 179. The clamp keeps a splitter shorter than the panel
                // from getting a negative distance.
                spltWebBrowsers.SplitterDistance = Math.Max(0, spltWebBrowsers.Height - panel2Size.Height - 1);
            }
        }

        void wbAds_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            Shared.InjectAlertBlocker(wbAds);
        }

        private void wbAds_NewWindow(object sender, CancelEventArgs e)
        {
            // The status text holds the link under the cursor and serves as the target URL. If it
            // is not valid, the new window is allowed to open.
            if (FBReader.Util.Utils.IsValidUrl(wbAds.StatusText))
            {
                if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
                {
                    e.Cancel = true; // ignore new window request from current browser

                    FBReader.Util.Utils.OpenLink(wbAds.StatusText,
                        Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
                else
                {
                    e.Cancel = true;
                    // Navigates the ads browser itself instead of opening a popup.
                    wbAds.Url = new Uri(wbAds.StatusText);
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Any failure to launch the link is swallowed so a click cannot crash the form.
            try
            {
                System.Diagnostics.Process.Start("http://quickrewards.net/?r=REFERRAL_ID");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On When to remove read Check change.
        /// </summary>
        private void chkbWhenToRemoveRead(object sender, EventArgs e)
        {
            // Whichever checkbox raised the event, all five are set to its state, along with the
            // shared setting.
            if (sender is CheckBox)
            {
                chkbRemoveReadNewsFeed.Checked = (sender as CheckBox).Checked;
                chkbRemoveReadNotifications.Checked = (sender as CheckBox).Checked;
                chkbRemoveReadRSS.Checked = (sender as CheckBox).Checked;
                chkbRemoveReadSubscription.Checked = (sender as CheckBox).Checked;
                chkbRemoveReadInbox.Checked = (sender as CheckBox).Checked;

                Settings.AppGUISettings.RemovePostFromListAfterRead = (sender as CheckBox).Checked;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
