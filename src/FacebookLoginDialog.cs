/*
 * Shows a browser on Facebook's login address and checks each page the browser reaches, and each
 * address pasted into the box, for an OAuth callback. The first callback that parses stores the
 * result, sets the dialog result and closes the form. The static Login decides whether to show the
 * dialog at all. It then copies the token into the program-wide FacebookClient singleton and into
 * the container's authentication data, or shows an error message.
 */
using System;
using System.Windows.Forms;
using Facebook;
using FBReader.Core;

namespace FBReader.GUI
{
    /// <summary>
    /// Facebook's sign-in page; the redirect it ends on gives the token. Where the browser shows
    /// nothing, the redirect address can be pasted into the box below it.
    /// </summary>
    public partial class FacebookLoginDialog : Form
    {
        /// <summary>
        /// This client only builds the login address and parses callbacks; the token is later
        /// placed on the separate shared singleton client.
        /// </summary>
        private readonly FacebookClient client = new FacebookClient();

        public FacebookLoginDialog(string appId, string[] permissions)
        {
            InitializeComponent();
            txtbRedirect.Text = string.Empty;
            // Every navigation is tried; addresses that are not a callback return false and the
            // dialog stays open.
            webBrowser.Navigated += (s, e) => TryFinish(e.Url);
            btnOk.Click += (s, e) =>
                {
                    Uri url;
                    // An address that is not absolute, or that does not parse as a callback, only
                    // changes the hint, and the dialog stays open for another try.
                    if (!Uri.TryCreate(txtbRedirect.Text.Trim(), UriKind.Absolute, out url) || !TryFinish(url))
                        lblHint.Text = "That is not the address the sign-in ends on. " + FacebookClient.LoginSuccessUrl + "#access_token=...";
                };
            // Navigation starts on Load, after both handlers above have been attached.
            Load += (s, e) => webBrowser.Navigate(client.GetLoginUrl(appId, permissions));
        }

        public FacebookOAuthResult FacebookOAuthResult { get; private set; }

        /// <summary>
        /// Logs in to Facebook when no token is stored, or always when forced.
        /// </summary>
        /// <param name="forceConnection">if set to <c>true</c> [force connection].</param>
        public static void Login(DatabaseContainer faceBookContainer, bool forceConnection = false)
        {
            var facebookAppId = "YOUR_FACEBOOK_APP_ID";
            var extendedPermissions = new[] { "user_about_me", "offline_access", "read_stream" };

            // The dialog runs when forced, when no authentication data exists, or when the stored
            // token is null or empty; otherwise the stored token is reused without any network
            // call.
            if (forceConnection || faceBookContainer.FBAutenticationData == null ||
                string.IsNullOrEmpty(faceBookContainer.FBAutenticationData.AccessToken))
            {
                // The old record is replaced before the dialog is shown, so a failed or cancelled
                // login leaves a record with no token, and the next call prompts again.
                faceBookContainer.FBAutenticationData = new DatabaseContainer.FacebookAutentication();
                var dialog = new FacebookLoginDialog(facebookAppId, extendedPermissions);
                dialog.ShowDialog();

                if (dialog.FacebookOAuthResult != null && dialog.FacebookOAuthResult.IsSuccess)
                {
                    // Putting the token on the shared singleton is what lets every other user of
                    // MultiPurposeSingleton<FacebookClient> make signed-in calls.
                    var client = MultiPurposeSingleton<FacebookClient>.UniqueInstance;
                    client.AccessToken = dialog.FacebookOAuthResult.AccessToken;
                    faceBookContainer.FBAutenticationData.AccessToken = client.AccessToken;
                    faceBookContainer.FBAutenticationData.Expires = dialog.FacebookOAuthResult.Expires;
                }
                else
                {
                    string errorMessage = string.Empty;
                    // A null result means the dialog closed without reaching any callback address,
                    // so a fixed message is shown instead of Facebook's error description.
                    if (dialog.FacebookOAuthResult != null)
                        errorMessage = dialog.FacebookOAuthResult.ErrorDescription;
                    else
                        errorMessage = "You need to logon to facebook to view your news feed posts";

                    MessageBox.Show(errorMessage);
                }
            }
            else
            {
                var client = MultiPurposeSingleton<FacebookClient>.UniqueInstance;
                client.AccessToken = faceBookContainer.FBAutenticationData.AccessToken;
            }
        }

        private bool TryFinish(Uri url)
        {
            FacebookOAuthResult result;
            if (!client.TryParseOAuthCallbackUrl(url, out result))
                return false;
            FacebookOAuthResult = result;
            // A callback that carries an error still closes the dialog, with Cancel, and the
            // result is kept so Login can show its description.
            DialogResult = result.IsSuccess ? DialogResult.OK : DialogResult.Cancel;
            Close();
            return true;
        }
    }
}
