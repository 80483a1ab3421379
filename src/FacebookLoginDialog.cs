using System;
using System.Windows.Forms;
using Facebook;

namespace FBReader.GUI
{
    /// <summary>
    /// Facebook's sign-in page; the redirect it ends on gives the token. Where the browser shows
    /// nothing, the redirect address can be pasted into the box below it.
    /// </summary>
    public partial class FacebookLoginDialog : Form
    {
        private readonly FacebookClient client = new FacebookClient();

        public FacebookLoginDialog(string appId, string[] permissions)
        {
            InitializeComponent();
            txtbRedirect.Text = string.Empty;
            webBrowser.Navigated += (s, e) => TryFinish(e.Url);
            btnOk.Click += (s, e) =>
                {
                    Uri url;
                    if (!Uri.TryCreate(txtbRedirect.Text.Trim(), UriKind.Absolute, out url) || !TryFinish(url))
                        lblHint.Text = "That is not the address the sign-in ends on. " + FacebookClient.LoginSuccessUrl + "#access_token=...";
                };
            Load += (s, e) => webBrowser.Navigate(client.GetLoginUrl(appId, permissions));
        }

        public FacebookOAuthResult FacebookOAuthResult { get; private set; }

        private bool TryFinish(Uri url)
        {
            FacebookOAuthResult result;
            if (!client.TryParseOAuthCallbackUrl(url, out result))
                return false;
            FacebookOAuthResult = result;
            DialogResult = result.IsSuccess ? DialogResult.OK : DialogResult.Cancel;
            Close();
            return true;
        }
    }
}
