/*
 * Shows one post (Facebook, RSS or mail) in an embedded browser, or an editable text box when no
 * post is given, and sends its text to a translation service. The constructor records which kind
 * of post was passed, fills both language lists and restores the last chosen languages from
 * settings. Load then picks the viewer, and LoadPostInViewer builds the HTML for it. Translate
 * reads the visible viewer's text, calls the service on a background task and marshals the result
 * back to the UI thread. Toolbar handlers fetch, save and like through a FacebookRefresher, or
 * save the page as HTML, while the navigation handlers can hand clicked links to an outside
 * browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FBReader.Core;
using FBReader.GUI.BingTranslatorService;
using Aggregator.Core;
using FBReader.Util;

namespace FBReader.GUI
{
    /// <summary>
    /// used to simplify translation of facebook posts
    /// </summary>
    public partial class PostTranslations : Form
    {
        public enum PostTypeForm { Feedback, StatusOnWall, CommentOnPost, LikethisPost, StatusOnFriendWall }
        #region Properties

        private DatabaseContainer FBContainer { get; set; }
        private AppSettings Settings { get; set; }
        private PostTypeForm Type { get; set; }
        /// <summary>
        /// The constructor's type checks set at most one of these three; when all three are null
        /// the form works on typed text instead of a post.
        /// </summary>
        private IPost FacebookPost { get; set; }
        private IRSSPost RSSPost { get; set; }
        private IMailPost MailPost { get; set; }
        private FacebookStakeholder Holder { get; set; }

        /// <summary>
        /// Blocks a second translate request while one is running; it is set before the task starts
        /// and cleared in the task's finally block.
        /// </summary>
        private bool BusyTranslating { get; set; }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PostTranslations"/> class.
        /// </summary>
        /// <param name="fbContainer">The fb container.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="post">The post.</param>
        /// <exception cref="System.ArgumentNullException">fbContainer</exception>
        public PostTranslations(DatabaseContainer fbContainer, AppSettings settings, object post)
        {
            // Only the container and settings are required; the post may be null or of an
            // unrecognised type, and the form then shows the editable source box.
            if (fbContainer == null)
                throw new ArgumentNullException("fbContainer");
            if (settings == null)
                throw new ArgumentNullException("settings");

            // Must run before the lines below, which use controls created by the designer code.
            InitializeComponent();

            FacebookPost = null;
            MailPost = null;
            RSSPost = null;
            
            FBContainer = fbContainer;
            Settings = settings;

            // Each combo box gets its own LanguagesCodes instance, so binding does not tie their
            // selections to one shared position and source and destination can differ.
            cbSourceLang.DataSource = new LanguagesCodes().Languages;
            cbSourceLang.DisplayMember = Reflection.GetPropertyName<LanguagesCodes.DisplayItem<string>, string>(itm => itm.FullName);
            cbdestinationLang.DataSource = new LanguagesCodes().Languages;
            cbdestinationLang.DisplayMember = Reflection.GetPropertyName<LanguagesCodes.DisplayItem<string>, string>(itm => itm.FullName);


            // This button is held only in a local variable and serves as the form's CancelButton,
            // so cancelling through the form (the Escape key) runs its Click and closes the
            // window.
            var closeButton = new Button();
            closeButton.Click += (s, e) => Close();
            CancelButton = closeButton;

            // Comments and Like apply only to Facebook posts, so they start hidden and are shown
            // only in the IPost branch.
            tsbtnComments.Visible = false;
            tsbtnLikeThis.Visible = false;

            if (post is IPost)
            {
                FacebookPost = (IPost)post;

                tsbtnComments.Visible = true;
                tsbtnLikeThis.Visible = true;
            }
            else if (post is IRSSPost)
            {
                RSSPost = (IRSSPost)post;
            }
            else if (post is IMailPost)
            {
                MailPost = (IMailPost)post;

            }

            // A saved source language also ticks the checkbox, so the saved choice is used instead
            // of auto detection. SingleOrDefault yields null when no Name matches, which leaves
            // nothing selected. Setting SelectedItem here does not tick the box through
            // cbSourceLang_SelectedIndexChanged, because the form is not yet visible, so the
            // explicit assignment is needed.
            if (!String.IsNullOrEmpty(settings.AppGUISettings.LastSourceLang))
            {
                var sourceLanguages = cbSourceLang.DataSource as List<LanguagesCodes.DisplayItem<string>>;
                if (sourceLanguages != null)
                {
                    cbSourceLang.SelectedItem = sourceLanguages.SingleOrDefault(itm => itm.Name == settings.AppGUISettings.LastSourceLang);

                    chkbLangSelection.Checked = true;
                }
            }

            var destinationLanguages = cbdestinationLang.DataSource as List<LanguagesCodes.DisplayItem<string>>;
            if (destinationLanguages != null && !String.IsNullOrEmpty(settings.AppGUISettings.LastDestinationLang))
            {
                cbdestinationLang.SelectedItem = destinationLanguages.SingleOrDefault(itm => itm.Name == settings.AppGUISettings.LastDestinationLang);
            }
            BusyTranslating = false;
        }

        private void PostTranslations_Load(object sender, EventArgs e)
        {
            // With no post, the user types or pastes text into the hidden rtxtbSource, which is
            // revealed here; otherwise the browser shows the post.
            if (FacebookPost == null && RSSPost == null && MailPost == null)
            {
                rtxtbSource.Visible = true;
            }
            else
            {
                wbPostView.Visible = true;
                LoadPostInViewer();
            }
        }

        private void LoadPostInViewer()
        {
            // This can be reached from the comment refresher's success callback, so it returns if
            // the form is gone and re-posts itself to the UI thread when called from another
            // thread.
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)LoadPostInViewer);
            }
            else
            {
                String content = String.Empty;
                if (FacebookPost != null)
                {
                    content = FacebookPost.HTMLContent;

                    // The save button appears only when fetched comments are waiting, and the icon
                    // replaces the loading image set by tsbtnComments_Click.
                    tsbtnSaveComments.Visible = FacebookPost.TransientCommentsCount > 0;
                    tsbtnComments.Image = FBReader.GUI.Properties.Resources.fbcomments;
                }
                else if (MailPost != null)
                {
                    content = MailPost.GetConversation(false, true, true);
                }
                else if (RSSPost != null)
                {
                    // Example: with Link "x", Description "d" and empty Content, the result is an
                    // anchor to "x", then " <br>d<br>". With neither description nor content only
                    // the title is shown, and the link is left out.
                    string link = string.Empty;
                    if (!String.IsNullOrEmpty(RSSPost.Link))
                        link = String.Format(@"<a href=""{0}"">Link</a>", RSSPost.Link);

                    if (String.IsNullOrEmpty(RSSPost.Description) && String.IsNullOrEmpty(RSSPost.Content))
                    {
                        content = RSSPost.Title;
                    }
                    else
                    {
                        content = String.Concat(link, " <br>", RSSPost.Description, "<br>", RSSPost.Content);
                    }
                }

                // The handler is detached before the new document loads so that loading it is not
                // treated as a clicked link; wbPostView_DocumentCompleted attaches it again.
                wbPostView.Navigating -= wbPostView_Navigating;
                wbPostView.DocumentText = content;
            }
        }

        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            if (FacebookPost != null)
            {
                // Fetched comments are copied into Comments, and the button stays hidden until a
                // later load finds transient comments again.
                FacebookPost.Comments = FacebookPost.TransientComments;
                tsbtnSaveComments.Visible = false;
            }
        }

        private void tsbtnComments_Click(object sender, EventArgs e)
        {
            if (FacebookPost != null)
            {
                // The loading icon stays until the success callback reloads the viewer, which
                // restores the normal comments icon.
                var refresher = new FacebookRefresher(FBContainer, Settings);
                tsbtnComments.Image = Properties.Resources.loading;
                refresher.OnSinglesuccessfulRefresh += (s, e2) =>
                {
                    wbPostView.Navigating -= wbPostView_Navigating;
                    LoadPostInViewer();
                };
                refresher.GetPostCommentsAsyc(FacebookPost);
            }
        }

        private void tsbtnSaveToHTML_Click(object sender, EventArgs e)
        {
            // Body.Parent is the document's root element, so its OuterHtml is the whole page. The
            // file is written in the document's own encoding.
            if (wbPostView.Document != null && wbPostView.Document.Body != null && wbPostView.Document.Body.Parent != null)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "HTML file|*.html";
                saveDialog.Title = "Save post to HTML";
                var result = saveDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                    if (saveDialog.FileName != "")
                    {
                        try
                        {
                            System.IO.File.WriteAllText(saveDialog.FileName, wbPostView.Document.Body.Parent.OuterHtml, Encoding.GetEncoding(wbPostView.Document.Encoding));
                            MessageShow.ShowMessage(this, String.Concat("Post Content was saved to file:\n",saveDialog.FileName), "Operation completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            MessageShow.ShowException(this, ex, false);
                        }
                    }

            }
        }

        private void tsbtnLikeThis_Click(object sender, EventArgs e)
        {
            if (!Settings.IsPostingAllow)
            {
                MessageShow.ShowMessage(this, "You have not allowed posting permissions. Please reset connection on main form before posting", "Posting Permissions not set", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Example: a post ID of "123_456" gives the path "123_456/likes", which is posted
                // with no data.
                var likePath = String.Format("{0}/likes", FacebookPost.ID);

                tsbtnLikeThis.Image = Properties.Resources.loading;
                var refresher = new FacebookRefresher(FBContainer, Settings);
                
                // The refresher's events may fire off the UI thread, so control changes are
                // marshalled. On success the button hides so the post is not liked again from this
                // window, and on failure the normal icon returns.
                refresher.OnsuccessfulPosting += (s, e2) =>
                {
                    if (this.InvokeRequired)
                    {
                        if (!this.IsDisposed)
                            this.BeginInvoke((MethodInvoker)(() => tsbtnLikeThis.Visible = false));
                    }
                    else
                        tsbtnLikeThis.Visible = false;

                    MessageShow.ShowMessage(this, "Item liked Successfully ", "liking Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                };
                refresher.OnPostingFailure += (s, e2) =>
                {
                    if (this.InvokeRequired)
                    {
                        if (!this.IsDisposed)
                            this.BeginInvoke((MethodInvoker)(() => tsbtnLikeThis.Image = Properties.Resources.fblikes));
                    }
                    else
                        tsbtnLikeThis.Image = Properties.Resources.fblikes;

                    MessageShow.ShowMessage(this, "You can not like this post", "Operation aborted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                };
                // perform like
                refresher.PostTofacebook(likePath, null);
            }
        }

        private void btnTranslate_Click(object sender, EventArgs e)
        {
            if (!BusyTranslating)
            {
                try
                {
                    // When the checkbox is unchecked, sourceCode stays empty, which the checkbox
                    // text describes as auto detection. A missing destination falls back to the
                    // code "en" but is saved as an empty name.
                    var sourceLanguage = cbSourceLang.SelectedItem as LanguagesCodes.DisplayItem<string>;
                    var destinationLanguage = cbdestinationLang.SelectedItem as LanguagesCodes.DisplayItem<string>;

                    var sourceCode = string.Empty;
                    if (chkbLangSelection.Checked)
                    {
                        sourceCode = sourceLanguage == null ? "" : sourceLanguage.Value;
                        Settings.AppGUISettings.LastSourceLang = sourceLanguage == null ? "" : sourceLanguage.Name;
                    }

                    var destinationCode = destinationLanguage == null ? "en" : destinationLanguage.Value;
                    Settings.AppGUISettings.LastDestinationLang = destinationLanguage == null ? "" : destinationLanguage.Name;

                    // The string names the endpoint configuration the generated service client
                    // reads.
                    var client = new LanguageServiceClient("BasicHttpBinding_LanguageService");

                    var textToTranslate = string.Empty;
                    if (wbPostView.Visible && wbPostView.Document != null && wbPostView.Document.Body != null)
                    {
                        // Only the first 10239 characters are sent: a 15000-character body sends
                        // 10239 and a 500-character one sends all 500. If neither viewer is
                        // visible, the text stays empty.
                        textToTranslate = wbPostView.Document.Body.InnerText.Substring(0, Math.Min(10239, wbPostView.Document.Body.InnerText.Length));
                    }
                    else if (rtxtbSource.Visible)
                    {
                        textToTranslate = rtxtbSource.Text.Substring(0, Math.Min(10239, rtxtbSource.Text.Length));
                    }

                    btnTranslate.Image = Properties.Resources.loading;
                    BusyTranslating = true;

                    // The task is not awaited. Service errors become text shown in the result box.
                    // The finally block clears the busy flag and posts the UI update only if the
                    // form still exists.
                    System.Threading.Tasks.Task<string>.Factory.StartNew(() =>
                    {
                        var translatedText = string.Empty;
                        try
                        {
                            translatedText = client.Translate("YOUR_BING_APP_ID", textToTranslate, sourceCode, destinationCode, "", "");
                        }
                        catch (Exception ex)
                        {
                            translatedText = "Error Occured: " + ex.Message;
                        }
                        finally
                        {
                            BusyTranslating = false;
                            if (!this.IsDisposed)
                                this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        btnTranslate.Image = null;
                                        rtxtbMessage.Text = translatedText;
                                    }));

                        }
                        return translatedText;
                    }
                    );

                }
                catch (Exception ex)
                {
                    // This catches failures while preparing the request; if one occurs before
                    // BusyTranslating is set, the flag stays false and another click is allowed.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void wbPostView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Removing before adding keeps exactly one subscription however many documents finish
            // loading.
            wbPostView.Navigating -= wbPostView_Navigating;
            wbPostView.Navigating += wbPostView_Navigating;
        }

        private void wbPostView_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // When internal browsing is off, a navigation whose status text (the hovered link) is
            // a valid URL is cancelled and opened in the configured outside browser.
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                if (Utils.IsValidUrl(wbPostView.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(wbPostView.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
            }
        }

        private void wbPostView_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // forbid opening a new window. Only one window openion is supported. 
            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                if (Utils.IsValidUrl(wbPostView.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(wbPostView.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                    // A link meant for a new window is opened outside, and this form is then
                    // closed.
                    Close();
                }
            }
        }

        private void cbSourceLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Visible check ignores selection changes made while the constructor binds and
            // restores data; once shown, a user picking a source language implies that an explicit
            // source is wanted.
            if (this.Visible)
                chkbLangSelection.Checked = true;
        }

        private void btnGoogle_Click(object sender, EventArgs e)
        {
            // Opens the translation website in the browser chosen in the settings.
            Utils.OpenLink("http://translate.google.com", Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
        }
    }
}
