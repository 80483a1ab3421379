/*
 * Shows one post's comment HTML in an embedded web browser and offers toolbar actions on that
 * post: fetching comments from Facebook, keeping fetched comments, liking, replying, hiding,
 * aligning text, translating and exporting the page to an HTML file. The constructor stores the
 * post, container and settings, and the form's Load event renders the post through
 * LoadPostInViewer. Link handling is attached to the browser only when a document completes, and
 * the reload paths detach it before replacing the page text, so loading new text is not treated as
 * a link click. Network work goes through a fresh FacebookRefresher per click, and its callbacks
 * push control updates back to the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FBReader.Core;
using FBReader.Util;
using FBReader.GUI.Properties;

namespace FBReader.GUI
{
    /// <summary>
    /// A form bound to a single IPost for its lifetime; every toolbar action reads or changes that
    /// post.
    /// </summary>
    public class CommentsViewer : Form
    {

        private DatabaseContainer m_FBContainer;
        private AppSettings m_Settings;
        /// <summary>
        /// Stays null if the caller passes null, in which case Load renders nothing and most
        /// buttons do nothing.
        /// </summary>
        private IPost m_Post = null;

        public CommentsViewer(DatabaseContainer fbContainer, AppSettings settings, IPost thePost)
            : base()
        {
            InitializeComponent();
            Post = thePost;
            tsbtnFullConvo.Visible = false; //if not used as fullConversation
            FBContainer = fbContainer;
            Settings = settings;
            // The button is never added to Controls; it only gives the form a CancelButton, so ESC
            // raises its Click. BeginInvoke queues Close to run after the key message is handled
            // rather than inside it.
            CancelButton = new Button();
            // ESC cancellation
            ((Button)CancelButton).Click += (s, e) => this.BeginInvoke((MethodInvoker)Close);
            tsbtnReply.Visible = true;

        }
        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check.
        /// </summary>
        public event EventHandler<PostArgs> OnPostChanged = delegate { };

        private IPost Post
        {
            get { return m_Post; }
            set { m_Post = value; }
        }

        private AppSettings Settings { get { return m_Settings; } set { m_Settings = value; } }
        public DatabaseContainer FBContainer
        {
            get { return m_FBContainer; }
            set { m_FBContainer = value; }
        }

        private void CommentsViewer_Load(object sender, EventArgs e)
        {
            if (Post != null)
                LoadPostInViewer();
        }


        private void LoadPostInViewer()
        {
            if (Post != null)
            {
                // The comments refresher's callback can call this off the UI thread; the call is
                // re-queued on the UI thread and this pass returns without touching controls.
                if (InvokeRequired)
                {
                    MethodInvoker m = () => LoadPostInViewer();
                    this.BeginInvoke(m);
                    return;
                }
                tsbtnLoading.Visible = true;
                wbPostView.DocumentText = Post.GetCommentsContentHTML(false);
                tsbtnComments.Visible = true;
                tsbtnLikeThis.Visible = true;
                // Shows the save button only while fetched comments exist that are not yet kept: a
                // count of 0 hides it.
                tsbtnSaveComments.Visible = Post.TransientCommentsCount > 0;
                tsbtnComments.Image = Resources.fbcomments;
                // The same icon and text pair is set in tsbntHideShowPost_Click; both places must
                // change together.
                tsbntHideShowPost.Image = Post.IsHidden ? Resources.buttonOFF : Resources.buttonOn;
                tsbntHideShowPost.Text = Post.IsHidden ? "Restore post visibility " : "Hide post On Main Screen";
            }
        }


        /// <summary>
        /// Switches the toolbar into mail conversation mode and renders the conversation; fullPost
        /// is passed through to GetConversation.
        /// </summary>
        private void LoadInboxItemInViewer(IMailPost post, bool fullPost)
        {
            tsbtnLoading.Visible = true;
            tsbtnFullConvo.Visible = true;
            tsbtnComments.Visible = false;
            tsbtnSaveComments.Visible = false;
            tsbntHideShowPost.Visible = true;
            // Detached so that loading the conversation text is not handled as a link click;
            // DocumentCompleted attaches it again.
            wbPostView.Navigating -= wbPostView_Navigating;
            wbPostView.DocumentText = post.GetConversation(false, true, fullPost);
        }

        private void wbPostView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            tsbtnLoading.Visible = false;
            // Navigating is attached only once a document has finished, so link handling starts
            // after the first load; unhooked first, so a page that completes more than once
            // hooks it once.
            wbPostView.Navigating -= wbPostView_Navigating;
            wbPostView.Navigating += wbPostView_Navigating;
        }

        private void wbPostView_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // With the internal browser turned off, a navigation whose status text is a valid URL
            // is cancelled, opened in the chosen external browser, and the form closes. With it
            // turned on, the navigation goes ahead inside this view.
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
                if (Utils.IsValidUrl(wbPostView.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(wbPostView.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                    Close();
                }

        }

        /// <summary>
        /// Same rule as wbPostView_Navigating for links that would open a new window;
        /// CancelEventArgs carries no URL, so the browser's StatusText is used as the target.
        /// </summary>
        private void wbPostView_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
                if (Utils.IsValidUrl(wbPostView.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(wbPostView.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                    Close();
                }
        }

        private void tsbtnSaveToHTML_Click(object sender, EventArgs e)
        {
            // Body.Parent is the page's root element; saving needs it because its OuterHtml is
            // what gets written.
            if (wbPostView.Document != null && wbPostView.Document.Body != null && wbPostView.Document.Body.Parent != null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "HTML file|*.html";
                dlg.Title = "Save post to HTML";
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                    if (dlg.FileName != "")
                    {
                        try
                        {
                            // Writes in the page's own encoding. GetEncoding throws on an unknown
                            // name, and that failure is reported by the catch below along with any
                            // write error.
                            System.IO.File.WriteAllText(dlg.FileName, wbPostView.Document.Body.Parent.OuterHtml, System.Text.Encoding.GetEncoding(wbPostView.Document.Encoding));
                            MessageShow.ShowMessage(this, "Post Content was saved to file:\n" + dlg.FileName, "Operation completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            if (Post != null)
            {
                // Changes the flag on the post object itself; the view shows the new state at
                // once.
                Post.IsHidden = !Post.IsHidden;
                tsbntHideShowPost.Image = Post.IsHidden ? Resources.buttonOFF : Resources.buttonOn;
                tsbntHideShowPost.Text = Post.IsHidden ? "Restore post visibility " : "Hide post On Main Screen";
            }
        }

        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            if (Post != null)
            {
                // Keeps the fetched comments as the post's own comments; the button hides because
                // nothing is left unsaved until the next fetch.
                Post.Comments = Post.TransientComments;
                tsbtnSaveComments.Visible = false;
            }
        }

        private void tsbtnComments_Click(object sender, EventArgs e)
        {
            if (Post != null)
            {
                FacebookRefresher refresher = new FacebookRefresher(FBContainer, Settings);
                // The loading image stays until LoadPostInViewer runs from the callback and sets
                // the comments icon again.
                tsbtnComments.Image = Resources.loading;
                refresher.OnSinglesuccessfulRefresh += (s, e2) =>
                    {
                        // Detached before the reload so that rendering the new comments is not
                        // taken as a link click.
                        wbPostView.Navigating -= wbPostView_Navigating;
                        LoadPostInViewer();
                    };
                refresher.GetPostCommentsAsyc(Post);
            }
        }

        private void tsbtnFullConvo_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnReply_Click(object sender, EventArgs e)
        {
            if (Post == null)
                return;
            // Like posts are refused here before the posting form opens.
            if (Post is LikePost)
            {
                MessageShow.ShowMessage(this, "Commenting on Like post is not allowed on Facebook" , "Unable to continue", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            PostingForm frm = new PostingForm(FBContainer, Settings, Post);
            frm.Show();
        }

        private void tsbtnLikeThis_Click(object sender, EventArgs e)
        {
            // Liking needs posting permission; without it the request is never sent.
            if (!Settings.IsPostingAllow)
            {
                MessageShow.ShowMessage(this, "You have not allowed posting permissions. Please reset connection on main form before posting", "Posting Permissions not set", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Builds the path from the post ID: an ID of 42 gives "42/likes".
            string likeString = string.Format("{0}/likes", Post.ID);
            tsbtnLikeThis.Image = Resources.loading;
            FacebookRefresher refresher = new FacebookRefresher(FBContainer, Settings);
            // On success the button hides so the same item is not liked twice; on failure the like
            // icon returns so the user can try again.
            refresher.OnsuccessfulPosting += (s, e2) =>
                {
                    if (InvokeRequired)
                        BeginInvoke((MethodInvoker)(() => tsbtnLikeThis.Visible = false));
                    else
                        tsbtnLikeThis.Visible = false;
                    MessageShow.ShowMessage(this, "Item liked Successfully ", "liking Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                };
            refresher.OnPostingFailure += (s, e2) =>
                {
                    if (InvokeRequired)
                        BeginInvoke((MethodInvoker)(() => tsbtnLikeThis.Image = Resources.fblikes));
                    else
                        tsbtnLikeThis.Image = Resources.fblikes;
                    MessageShow.ShowMessage(this, "You can not like this post", "Operation aborted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                };
            refresher.PostTofacebook(likeString, null);
        }

        private void tsbtnHTMLAlignments(object sender, EventArgs e)
        {
            // Left is the result for any sender other than the two other alignment buttons.
            AlignmentOptions alignment = AlignmentOptions.Left;
            if (sender == tsbtnHTMLAlignRight)
                alignment = AlignmentOptions.Right;
            else if (sender == tsbtnHTMLAlignCenter)
                alignment = AlignmentOptions.Center;
            else if (sender == tsbtnHTMLAlignLeft)
                alignment = AlignmentOptions.Left;
            if (Post == null)
                return;
            // The alignment is stored on the post, then the page is rendered again from
            // HTMLContent, which is not the comments HTML that LoadPostInViewer shows.
            Post.TextAlignment = alignment;
            RefreshPostInViewer(Post);
        }

        private void RefreshPostInViewer(IPost post)
        {
            wbPostView.Navigating -= wbPostView_Navigating;
            wbPostView.DocumentText = post.HTMLContent;
      
        }

        private void tsbtnTranslate_Click(object sender, EventArgs e)
        {
            if (Post != null)
            {
                PostTranslations translations = new PostTranslations(FBContainer, Settings, Post);
                translations.Show();
            }
        }

        private void wbPostView_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Runs after every navigation, including each time page text is loaded, so the alert
            // blocker is applied to each new document.
            Shared.InjectAlertBlocker(wbPostView);
        }
        #region Designer Code
        private System.ComponentModel.IContainer components = null;
        private WebBrowser wbPostView;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnSaveToHTML;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbntHideShowPost;
        private ToolStripButton tsbtnBack;
        private ToolStripButton tsbtnNext;
        private ToolStripButton tsbtnComments;
        private ToolStripButton tsbtnSaveComments;
        private ToolStripButton tsbtnFullConvo;
        private ToolStripButton tsbtnReply;
        private ToolStripButton tsbtnLikeThis;
        private ToolStripButton tsbtnHTMLAlignLeft;
        private ToolStripButton tsbtnHTMLAlignCenter;
        private ToolStripButton tsbtnHTMLAlignRight;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbtnTranslate;
        private ToolStripButton tsbtnLoading;

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the browser and toolbar and wires every handler except Navigating, which
        /// DocumentCompleted attaches. Loading, Back, Next, SaveComments, Reply and LikeThis start
        /// hidden; the constructor then shows Reply, and LoadPostInViewer shows the rest as needed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommentsViewer));
            this.wbPostView = new WebBrowser();
            this.toolStrip1 = new ToolStrip();
            this.tsbtnLoading = new ToolStripButton();
            this.tsbtnSaveToHTML = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbntHideShowPost = new ToolStripButton();
            this.tsbtnHTMLAlignLeft = new ToolStripButton();
            this.tsbtnHTMLAlignCenter = new ToolStripButton();
            this.tsbtnHTMLAlignRight = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbtnBack = new ToolStripButton();
            this.tsbtnNext = new ToolStripButton();
            this.tsbtnComments = new ToolStripButton();
            this.tsbtnSaveComments = new ToolStripButton();
            this.tsbtnFullConvo = new ToolStripButton();
            this.tsbtnReply = new ToolStripButton();
            this.tsbtnLikeThis = new ToolStripButton();
            this.tsbtnTranslate = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wbPostView
            // 
            this.wbPostView.Dock = DockStyle.Fill;
            this.wbPostView.Location = new System.Drawing.Point(0, 0);
            this.wbPostView.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPostView.Name = "wbPostView";
            this.wbPostView.ScriptErrorsSuppressed = true;
            this.wbPostView.Size = new System.Drawing.Size(847, 474);
            this.wbPostView.TabIndex = 0;
            this.wbPostView.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wbPostView_DocumentCompleted);
            this.wbPostView.Navigated += new WebBrowserNavigatedEventHandler(this.wbPostView_Navigated);
            this.wbPostView.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbPostView_NewWindow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbtnLoading,
            this.tsbtnSaveToHTML,
            this.toolStripSeparator1,
            this.tsbntHideShowPost,
            this.tsbtnHTMLAlignLeft,
            this.tsbtnHTMLAlignCenter,
            this.tsbtnHTMLAlignRight,
            this.toolStripSeparator2,
            this.tsbtnBack,
            this.tsbtnNext,
            this.tsbtnComments,
            this.tsbtnSaveComments,
            this.tsbtnFullConvo,
            this.tsbtnReply,
            this.tsbtnLikeThis,
            this.tsbtnTranslate});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(847, 39);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "Current Posts";
            this.toolStrip1.Visible = true;
            // 
            // tsbtnLoading
            // 
            this.tsbtnLoading.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnLoading.Image = Resources.loading;
            this.tsbtnLoading.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLoading.Name = "tsbtnLoading";
            this.tsbtnLoading.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLoading.Text = "toolStripButton1";
            this.tsbtnLoading.Visible = false;
            // 
            // tsbtnSaveToHTML
            // 
            this.tsbtnSaveToHTML.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveToHTML.Image = Resources.htmliconsmall;
            this.tsbtnSaveToHTML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveToHTML.Name = "tsbtnSaveToHTML";
            this.tsbtnSaveToHTML.Size = new System.Drawing.Size(36, 36);
            this.tsbtnSaveToHTML.Text = "Save post to HTML file";
            this.tsbtnSaveToHTML.Click += new EventHandler(this.tsbtnSaveToHTML_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbntHideShowPost
            // 
            this.tsbntHideShowPost.Alignment = ToolStripItemAlignment.Right;
            this.tsbntHideShowPost.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbntHideShowPost.Image = Resources.buttonGray;
            this.tsbntHideShowPost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbntHideShowPost.Name = "tsbntHideShowPost";
            this.tsbntHideShowPost.Size = new System.Drawing.Size(36, 36);
            this.tsbntHideShowPost.Text = "Hide Post";
            this.tsbntHideShowPost.Click += new EventHandler(this.tsbntHideShowPost_Click);
            // 
            // tsbtnHTMLAlignLeft
            // 
            this.tsbtnHTMLAlignLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignLeft.Image")));
            this.tsbtnHTMLAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignLeft.Margin = new Padding(0);
            this.tsbtnHTMLAlignLeft.Name = "tsbtnHTMLAlignLeft";
            this.tsbtnHTMLAlignLeft.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignLeft.Text = "Align all the text to the left";
            this.tsbtnHTMLAlignLeft.Click += new EventHandler(this.tsbtnHTMLAlignments);
            // 
            // tsbtnHTMLAlignCenter
            // 
            this.tsbtnHTMLAlignCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignCenter.Image")));
            this.tsbtnHTMLAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignCenter.Margin = new Padding(0);
            this.tsbtnHTMLAlignCenter.Name = "tsbtnHTMLAlignCenter";
            this.tsbtnHTMLAlignCenter.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignCenter.Text = "Align all the text to the center";
            this.tsbtnHTMLAlignCenter.Click += new EventHandler(this.tsbtnHTMLAlignments);
            // 
            // tsbtnHTMLAlignRight
            // 
            this.tsbtnHTMLAlignRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignRight.Image")));
            this.tsbtnHTMLAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignRight.Margin = new Padding(0);
            this.tsbtnHTMLAlignRight.Name = "tsbtnHTMLAlignRight";
            this.tsbtnHTMLAlignRight.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignRight.Text = "Align all the text to the right";
            this.tsbtnHTMLAlignRight.Click += new EventHandler(this.tsbtnHTMLAlignments);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnBack
            // 
            this.tsbtnBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnBack.Image = Resources.arrow1;
            this.tsbtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnBack.Name = "tsbtnBack";
            this.tsbtnBack.Size = new System.Drawing.Size(36, 36);
            this.tsbtnBack.Text = "Back";
            this.tsbtnBack.Visible = false;
            // 
            // tsbtnNext
            // 
            this.tsbtnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnNext.Image = Resources.arrow2;
            this.tsbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNext.Name = "tsbtnNext";
            this.tsbtnNext.Size = new System.Drawing.Size(36, 36);
            this.tsbtnNext.Text = "Next Post";
            this.tsbtnNext.Visible = false;
            // 
            // tsbtnComments
            // 
            this.tsbtnComments.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnComments.Image = Resources.fbcomments;
            this.tsbtnComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnComments.Name = "tsbtnComments";
            this.tsbtnComments.Size = new System.Drawing.Size(36, 36);
            this.tsbtnComments.Text = "Read Post Comments from Facebook";
            this.tsbtnComments.Click += new EventHandler(this.tsbtnComments_Click);
            // 
            // tsbtnSaveComments
            // 
            this.tsbtnSaveComments.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveComments.Image = Resources.fbcommentsSave;
            this.tsbtnSaveComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveComments.Name = "tsbtnSaveComments";
            this.tsbtnSaveComments.Size = new System.Drawing.Size(36, 36);
            this.tsbtnSaveComments.Text = "Save Comments with post";
            this.tsbtnSaveComments.Visible = false;
            this.tsbtnSaveComments.Click += new EventHandler(this.tsbtnSaveComments_Click);
            // 
            // tsbtnFullConvo
            // 
            this.tsbtnFullConvo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnFullConvo.Image = Resources.fbinbox;
            this.tsbtnFullConvo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFullConvo.Name = "tsbtnFullConvo";
            this.tsbtnFullConvo.Size = new System.Drawing.Size(36, 36);
            this.tsbtnFullConvo.Text = "View Full conversation";
            this.tsbtnFullConvo.Click += new EventHandler(this.tsbtnFullConvo_Click);
            // 
            // tsbtnReply
            // 
            this.tsbtnReply.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnReply.Image = Resources.reply;
            this.tsbtnReply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReply.Name = "tsbtnReply";
            this.tsbtnReply.Size = new System.Drawing.Size(36, 36);
            this.tsbtnReply.Text = "Comment on this post";
            this.tsbtnReply.Visible = false;
            this.tsbtnReply.Click += new EventHandler(this.tsbtnReply_Click);
            // 
            // tsbtnLikeThis
            // 
            this.tsbtnLikeThis.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnLikeThis.Image = Resources.fblikes;
            this.tsbtnLikeThis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLikeThis.Name = "tsbtnLikeThis";
            this.tsbtnLikeThis.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLikeThis.Text = "Like this Post";
            this.tsbtnLikeThis.Visible = false;
            this.tsbtnLikeThis.Click += new EventHandler(this.tsbtnLikeThis_Click);
            // 
            // tsbtnTranslate
            // 
            this.tsbtnTranslate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnTranslate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTranslate.Image")));
            this.tsbtnTranslate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTranslate.Name = "tsbtnTranslate";
            this.tsbtnTranslate.Size = new System.Drawing.Size(36, 36);
            this.tsbtnTranslate.Text = "toolStripButton1";
            this.tsbtnTranslate.Click += new EventHandler(this.tsbtnTranslate_Click);
            // 
            // CommentsViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 474);
            this.Controls.Add(this.wbPostView);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CommentsViewer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Comments Viewer";
            this.Load += new EventHandler(this.CommentsViewer_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
