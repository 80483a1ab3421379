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
        private IPost FacebookPost { get; set; }
        private IRSSPost RSSPost { get; set; }
        private IMailPost MailPost { get; set; }
        private FacebookStakeholder Holder { get; set; }

        private bool BusyTraslating { get; set; }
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
            if (fbContainer == null)
                throw new ArgumentNullException("fbContainer");
            if (settings == null)
                throw new ArgumentNullException("settings");

            InitializeComponent();

            FacebookPost = null;
            MailPost = null;
            RSSPost = null;
            
            FBContainer = fbContainer;
            Settings = settings;

            cbSourceLang.DataSource = new LanguagesCodes().Languages;
            cbSourceLang.DisplayMember = Reflection.GetPropertyName<LanguagesCodes.DisplayItem<string>, string>(itm => itm.FullName);
            cbdestinationLang.DataSource = new LanguagesCodes().Languages;
            cbdestinationLang.DisplayMember = Reflection.GetPropertyName<LanguagesCodes.DisplayItem<string>, string>(itm => itm.FullName);


            var fbantcClose = new Button();
            fbantcClose.Click += (s, e) => Close();
            CancelButton = fbantcClose;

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

            if (!String.IsNullOrEmpty(settings.AppGUISettings.LastSourceLang))
            {
                var lst = cbSourceLang.DataSource as List<LanguagesCodes.DisplayItem<string>>;
                if (lst != null)
                {
                    var itm = lst.SingleOrDefault(itm2 => itm2.Name == settings.AppGUISettings.LastSourceLang);
                    cbSourceLang.SelectedItem = itm;

                    chkbLangSelection.Checked = true;
                }
            }

            var lst2 = cbdestinationLang.DataSource as List<LanguagesCodes.DisplayItem<string>>;
            if (lst2 != null && !String.IsNullOrEmpty(settings.AppGUISettings.LastDestinationLang))
            {
                cbdestinationLang.SelectedItem = lst2.SingleOrDefault(itm => itm.Name == settings.AppGUISettings.LastDestinationLang);
            }
            BusyTraslating = false;
        }

        private void PostTranslations_Load(object sender, EventArgs e)
        {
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

                    tsbtnSaveComments.Visible = FacebookPost.TransientCommentsCount > 0;
                    tsbtnComments.Image = FBReader.GUI.Properties.Resources.fbcomments;
                }
                else if (MailPost != null)
                {
                    content = MailPost.GetConversation(false, true, true);
                }
                else if (RSSPost != null)
                {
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

                wbPostView.Navigating -= wbPostView_Navigating;
                wbPostView.DocumentText = content;
            }
        }

        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            if (FacebookPost != null)
            {
                FacebookPost.Comments = FacebookPost.TransientComments;
                tsbtnSaveComments.Visible = false;
            }
        }

        private void tsbtnComments_Click(object sender, EventArgs e)
        {
            if (FacebookPost != null)
            {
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
            if (wbPostView.Document != null && wbPostView.Document.Body != null && wbPostView.Document.Body.Parent != null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "HTML file|*.html";
                dlg.Title = "Save post to HTML";
                var outcome = dlg.ShowDialog();
                if (outcome == System.Windows.Forms.DialogResult.OK)
                    if (dlg.FileName != "")
                    {
                        try
                        {
                            System.IO.File.WriteAllText(dlg.FileName, wbPostView.Document.Body.Parent.OuterHtml, Encoding.GetEncoding(wbPostView.Document.Encoding));
                            MessageShow.ShowMessage(this, String.Concat("Post Content was saved to file:\n",dlg.FileName), "Operation completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                var likes = String.Format("{0}/likes", FacebookPost.ID);

                tsbtnLikeThis.Image = Properties.Resources.loading;
                var db = new FacebookRefresher(FBContainer, Settings);
                
                db.OnsuccessfulPosting += (s, e2) =>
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
                db.OnPostingFailure += (s, e2) =>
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
                db.PostTofacebook(likes, null);
            }
        }

        private void btnTranslate_Click(object sender, EventArgs e)
        {
            if (!BusyTraslating)
            {
                try
                {
                    var sourcelangName = cbSourceLang.SelectedItem as LanguagesCodes.DisplayItem<string>;
                    var destlangName = cbdestinationLang.SelectedItem as LanguagesCodes.DisplayItem<string>;

                    var sourcelang = string.Empty;
                    if (chkbLangSelection.Checked)
                    {
                        sourcelang = sourcelangName == null ? "" : sourcelangName.Value;
                        Settings.AppGUISettings.LastSourceLang = sourcelangName == null ? "" : sourcelangName.Name;
                    }

                    var destinationlang = destlangName == null ? "en" : destlangName.Value;
                    Settings.AppGUISettings.LastDestinationLang = destlangName == null ? "" : destlangName.Name;

                    var client = new LanguageServiceClient("BasicHttpBinding_LanguageService");

                    var textoToTraslate = string.Empty;
                    if (wbPostView.Visible && wbPostView.Document != null && wbPostView.Document.Body != null)
                    {
                        textoToTraslate = wbPostView.Document.Body.InnerText.Substring(0, Math.Min(10239, wbPostView.Document.Body.InnerText.Length));
                    }
                    else if (rtxtbSource.Visible)
                    {
                        textoToTraslate = rtxtbSource.Text.Substring(0, Math.Min(10239, rtxtbSource.Text.Length));
                    }

                    btnTranslate.Image = Properties.Resources.loading;
                    BusyTraslating = true;

                    var t = System.Threading.Tasks.Task<string>.Factory.StartNew(() =>
                    {
                        var strTranslatedText = string.Empty;
                        try
                        {
                            strTranslatedText = client.Translate("YOUR_BING_APP_ID", textoToTraslate, sourcelang, destinationlang, "", "");
                        }
                        catch (Exception exc)
                        {
                            strTranslatedText = "Error Occured: " + exc.Message;
                        }
                        finally
                        {
                            BusyTraslating = false;
                            if (!this.IsDisposed)
                                this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        btnTranslate.Image = null;
                                        rtxtbMessage.Text = strTranslatedText;
                                    }));

                        }
                        return strTranslatedText;
                    }
                    );

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void wbPostView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            wbPostView.Navigating -= wbPostView_Navigating;
            wbPostView.Navigating += wbPostView_Navigating;
        }

        private void wbPostView_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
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
                    Close();
                }
            }
        }

        private void cbSourceLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                chkbLangSelection.Checked = true;
        }

        private void btnGoogle_Click(object sender, EventArgs e)
        {
            Utils.OpenLink("http://translate.google.com", Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
        }
    }
}
