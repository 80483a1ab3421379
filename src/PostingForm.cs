/*
 * Lets the user write text and send it to Facebook through a FacebookRefresher: as feedback to a
 * page, as a status on their own wall or a friend's wall, or as a comment on a given post, with a
 * separate toolbar action for liking that post. The constructor stores the container, settings and
 * posting kind. The Load handler then collapses both optional panels and reopens only the one that
 * kind needs. In comment mode, the post's HTML is shown in an embedded browser, where comments can
 * be fetched, kept and saved to a file. Link interception is turned off while the browser loads
 * its own content and turned back on when loading completes. The refresher's callbacks are moved
 * onto the form's thread before they touch any control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FBReader.Core;
using FBReader.Util;

namespace FBReader.GUI
{
    /// <summary>
    /// form for posting to Facebook
    /// </summary>
    public partial class PostingForm : Form
    {
        /// <summary>
        /// determines what kind to post to facebook
        /// </summary>
        public enum PostTypeForm
        {
            /// <summary>
            /// The Load handler has no case for LikethisPost, so a form built with that kind throws
            /// while loading.
            /// </summary>
            Feedback,
            StatusOnWall,
            CommentOnPost,
            LikethisPost,
            StatusOnFriendWall
        }

        #region private properties

        /// <summary>
        /// Passed to every FacebookRefresher this form creates, and used to list the stakeholders
        /// for the friend-wall combo box.
        /// </summary>
        private DatabaseContainer FBContainer { get; set; }

        /// <summary>
        /// Get &amp; Set settings for Database file
        /// </summary>
        private AppSettings Settings { get; set; }

        /// <summary>
        /// determines what kind to post to facebook
        /// </summary>
        private PostTypeForm Type { get; set; }

        /// <summary>
        /// Post to wich we are commenting
        /// </summary>
        private IPost Post { get; set; }

        /// <summary>
        /// Holder of Posting on his wall
        /// </summary>
        private FacebookStakeholder Holder { get; set; }

        #endregion
        #region constructor
        /// <summary>
        /// The fields are set before anything else reads them. Only Type is needed here, to decide
        /// whether the stakeholder list gets loaded.
        /// </summary>
        public PostingForm(DatabaseContainer fbContainer, AppSettings settings, PostTypeForm type)
        {
            InitializeComponent();
            FBContainer = fbContainer;
            Settings = settings;
            Type = type;

            // Escape triggers the form's CancelButton. This button is never added to Controls, so
            // nothing shows on screen, and its Click closes the form.
            var btnCancel = new Button();
            btnCancel.Click += (s, e) => Close();
            this.CancelButton = btnCancel;

            // Only the friend-wall mode shows the stakeholder row, so the other modes skip the
            // database query.
            if (type == PostTypeForm.StatusOnFriendWall)
                LoadStakeholders();
        }

        /// <summary>
        /// form for commenting on a post
        /// </summary>
        public PostingForm(DatabaseContainer fbContainer, AppSettings settings, IPost post) : this(fbContainer, settings, PostTypeForm.CommentOnPost)
        {
           
            // The chained constructor runs first with CommentOnPost. Post is assigned afterwards
            // but before Load, which is where the viewer first reads it.
            Post = post;
        }
        #endregion

        #region form events

        private void PostForm_Load(object sender, EventArgs e)
        {
             
            // Both optional areas start hidden, and each case below reopens only what it uses: the
            // post viewer and toolbar for comments, the stakeholder row for a friend's wall.
            spltcMain.Panel1Collapsed=true;
            spltcBottom.Panel1Collapsed=true;

            switch (Type)
            {
                case PostTypeForm.Feedback:
                    this.Text = "Post a feedback/comment/suggestion to Facebook news feed page wall";
                    groupBox1.Text = "Feedback/review to post on Facebook News feed page wall";
                    btnpost.Text = "Post Feedback";
                    break;

                case PostTypeForm.StatusOnWall:
                    this.Text = "Post a status on your wall";
                    groupBox1.Text = "Text to post on your wall (Might be published as PUBLIC per you approval settings)";
                    btnpost.Text = "Post status";
                    break;

                case PostTypeForm.CommentOnPost:
                    this.Text = "Post a comment";
                    groupBox1.Text = "Text to post on the above post";
                    btnpost.Text = "Post reply";
                    spltcMain.Panel1Collapsed=false;
                    // This returns without showing anything when Post is null, for example if the
                    // kind-only constructor was used with CommentOnPost.
                    LoadPostInViewer();
                    break;
                case PostTypeForm.StatusOnFriendWall:     
                    this.Text = "Post on wall of Friend";
                    groupBox1.Text = "Text to post on wall";
                    btnpost.Text = "Post to Wall";
                    spltcBottom.Panel1Collapsed=false;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }         
        }

        #endregion
        #region tool strip button events



        /// <summary>
        /// Comments fetched by the comments button are held as transient. This makes them the
        /// post's kept comments and hides the button, which LoadPostInViewer shows again only when
        /// TransientCommentsCount is above zero.
        /// </summary>
        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            if (Post != null)
            {
                Post.Comments = Post.TransientComments;
                tsbtnSaveComments.Visible=false;
            }
        }        

        private void tsbtnComments_Click(object sender, EventArgs e)
        {
            if (Post != null)
            {
                // A fresh refresher is made per click. Its success handler unhooks link
                // interception before reloading, and LoadPostInViewer puts the normal icon back in
                // place of the loading one.
                var refresher = new FacebookRefresher(FBContainer, Settings);
                tsbtnComments.Image=Properties.Resources.loading;
                refresher.OnSinglesuccessfulRefresh += (s, e2) =>
                {
                    wbPostView.Navigating -= wbPostView_Navigating;
                    LoadPostInViewer();
                };

                // The fetch is asynchronous, so the success handler may run off the form's thread;
                // LoadPostInViewer moves itself back when that happens.
                refresher.GetPostCommentsAsyc(Post);
            }

        }

        /// <summary>
        /// save post to html file
        /// </summary>
        private void tsbtnSaveToHTML_Click(object sender, EventArgs e)
        {
            // Body.Parent is the html element, so its OuterHtml is the whole page markup. Each
            // level is checked because the browser may have no document loaded yet.
            if (wbPostView.Document != null)
                if (wbPostView.Document.Body != null)
                    if (wbPostView.Document.Body.Parent != null)
                    {
                        var dialog = new SaveFileDialog();
                        dialog.Filter = "HTML file|*.html";
                        dialog.Title = "Save post to HTML";
                        var dialogResult = dialog.ShowDialog();
                        if (dialogResult == DialogResult.OK)
                            if (dialog.FileName != "")
                            {
                                try
                                {
                                    // The document's own encoding name is used, so the saved bytes
                                    // match its charset. An unknown name makes GetEncoding throw,
                                    // and the catch below reports it.
                                    File.WriteAllText(dialog.FileName, wbPostView.Document.Body.Parent.OuterHtml,
                                        Encoding.GetEncoding(wbPostView.Document.Encoding));
                                    MessageShow.ShowMessage(this, "Post Content was saved to file:\n" + dialog.FileName,
                                        "Operation completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                catch (Exception ex)
                                {
                                    MessageShow.ShowException(this, ex, false);
                                }
                            }
                        // The dialog is disposed whether the user saved or cancelled.
                        dialog.Dispose();
                    }
        }


        private void btnpost_Click(object sender, EventArgs e)
        {
            PublishToFacebook(Type);
        }

        private void tsbtnLikeThis_Click(object sender, EventArgs e)
        {

            // This is the same permission gate as in PublishToFacebook, so nothing is sent without
            // posting rights.
            if (!Settings.IsPostingAllow)
            {                
                MessageShow.ShowMessage(this, "You have not allowed posting permissions. Please reset connection on main form before posting",
                    "Posting Permissions not set", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The toolbar sits in the panel that only comment mode opens, so Post is set here. For
            // example, ID "123_456" gives "123_456/likes".
            var endpoint = string.Format("{0}/{1}", Post.ID, "likes");
            tsbtnLikeThis.Image = Properties.Resources.loading;
            var refresher = new FacebookRefresher(FBContainer, Settings);
            refresher.OnsuccessfulPosting += (s, e2) =>
            {
                // Hiding the button after success keeps the same post from being liked twice from
                // this form.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker) delegate
                    {
                        tsbtnLikeThis.Visible = false;
                    });
                else
                    tsbtnLikeThis.Visible = false;

                MessageShow.ShowMessage(this, "Item liked Successfully ",
                    "liking Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            };
            refresher.OnPostingFailure += (s, e2) =>
            {
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker) delegate
                                                    {
                                                        tsbtnLikeThis.Image =
                                                            Properties.Resources.fblikes;
                                                    });
                else
                    tsbtnLikeThis.Image = Properties.Resources.fblikes;

                MessageShow.ShowMessage(this, "You can not like this post",
                    "Operation aborted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            };
            // A like carries no message text, so null is passed as the body.
            refresher.PostTofacebook(endpoint, null);
        }

        #endregion
        #region general methods

        //sends the post to fb
        private void PublishToFacebook(PostTypeForm typeCommand)
        {
            // The permission check comes before the endpoint is built, so no request is made
            // without rights.
            if (!Settings.IsPostingAllow)
            {
                MessageShow.ShowMessage(this , "You have not allowed posting permissions. Please reset connection on main form before posting",
                    "Posting Permissions not set", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string endpoint;
            switch (typeCommand)
            {
                case PostTypeForm.Feedback:
                    endpoint = "YOUR_FEEDBACK_PAGE_ID/feed";
                    break;

                case PostTypeForm.StatusOnWall:
                    endpoint = "me/feed";
                    break;
                case PostTypeForm.StatusOnFriendWall:
                    // If no stakeholder is selected yet, this returns silently with no message and
                    // no request.
                    if (Holder == null) return;
                    endpoint = Holder.ID + "/feed";
                    break;
                case PostTypeForm.CommentOnPost:
                    // For example, a post with ID "123_456" gives "123_456/comments".
                    endpoint = Post.ID + "/" + "comments";
                    break;
                case PostTypeForm.LikethisPost:
                    endpoint = Post.ID + "/" + "likes";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The loading image is cleared again in both the success and failure callbacks below.
            btnpost.Image = Properties.Resources.loading;
            var refresher = new FacebookRefresher(FBContainer, Settings);
            // The posting callbacks arrive on the refresher's worker thread, so the controls are
            // changed on the form's own thread.
            refresher.OnsuccessfulPosting += (s, e2) => BeginInvoke((MethodInvoker) delegate
            {
                btnpost.Image = null;
                // The comments are re-fetched so a new reply shows in the viewer. In modes without
                // a Post, that handler does nothing.
                tsbtnComments_Click(this, null);
                MessageShow.ShowMessage(this, "Posted to facebook Successfully ",
                    "Posting Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            });
            refresher.OnPostingFailure += (s, e2) => BeginInvoke((MethodInvoker) delegate
            {
                btnpost.Image = null;
                MessageShow.ShowException(this, e2.ErrorException,false);
            });
            // The box text is sent exactly as typed; empty text is not checked here.
            refresher.PostTofacebook(endpoint, rtxtbMessage.Text);
        }

        private void LoadStakeholders()
        {
            // Disabled holders are left out and the rest are sorted by name. ToList gives the
            // combo box a list it can bind to and index.
            cbStakeholders.DataSource =
                FBContainer.GetAllHolders().Where(holder => !holder.Disabled).OrderBy(holder => holder.Name).ToList();
            cbStakeholders.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>(holder => holder.Name);
        }


        #endregion

        #region webbrowser events

        private void LoadPostInViewer()
        {
            if (Post == null)
                return;

            // The refresher's callbacks call this from other threads, so it re-queues itself on
            // the form's thread and returns.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker) LoadPostInViewer);
            }
            else
            {
                tsbtnSaveComments.Visible = Post.TransientCommentsCount > 0;
                tsbtnComments.Image = Properties.Resources.fbcomments;
                // Setting DocumentText starts a navigation, which would fire the link handler. The
                // handler is unhooked first, and DocumentCompleted hooks it back.
                wbPostView.Navigating -= wbPostView_Navigating;
                wbPostView.DocumentText = Post.HTMLContent;

            }
        }

        /// <summary>
        /// The handler is removed before it is added, so a document that completes more than once
        /// still holds only one subscription.
        /// </summary>
        private void wbPostView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Re-arm link interception only after the post has loaded; from here on, navigation
            // comes from the user clicking inside the post. Unhooked first, so a page that
            // completes more than once (frames, a later navigation) still hooks it once.
            wbPostView.Navigating -= wbPostView_Navigating;
            wbPostView.Navigating += wbPostView_Navigating;
        }

        private void wbPostView_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // With the internal browser turned off, a clicked link is cancelled and opened in the
            // configured outside browser. Its address is read from StatusText, not from the
            // event's Url.
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {

                if (Utils.IsValidUrl(wbPostView.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(wbPostView.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
            }
        }

        private void wbPostView_NewWindow(object sender, CancelEventArgs e)
        {
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                if (Utils.IsValidUrl(wbPostView.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(wbPostView.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                    // After a new-window link is handed to the outside browser, the form itself
                    // closes.
                    Close();

                }

            }
        }

        /// <summary>
        /// Holder follows the selection and is what PublishToFacebook posts to. The group caption
        /// names the selected holder.
        /// </summary>
        private void cbStakeholders_SelectedIndexChanged(object sender, EventArgs e)
        {
            Holder = cbStakeholders.SelectedItem as FacebookStakeholder;
            if (Holder != null)
                groupBox1.Text = string.Format("Text to post on {0}'s wall",Holder.Name);
        }

        private void btnOpenFacebook_Click(object sender, EventArgs e)
        {
            // The selection is read again here, so the opened page matches the current choice even
            // if no change event has fired yet.
            Holder = cbStakeholders.SelectedItem as FacebookStakeholder;
            if (Holder != null)
            {
                Utils.OpenLink(Holder.FBLink,Settings.UseDiffrentBrowser,Settings.DiffrentBrowserPath);
            }
        }


        #endregion

    }
}
