using System.Windows.Forms;

namespace FBReader.GUI
{
    public static class Shared
    {
        /// <summary>Replaces the page's script alert with one that does nothing, so pages shown in the viewer can't open message boxes.</summary>
        public static void InjectAlertBlocker(WebBrowser browser)
        {
            if (browser == null || browser.Document == null)
                return;
            HtmlElement head = browser.Document.GetElementsByTagName("head").Count > 0
                                   ? browser.Document.GetElementsByTagName("head")[0]
                                   : browser.Document.Body;
            if (head == null)
                return;
            HtmlElement script = browser.Document.CreateElement("script");
            script.SetAttribute("text", "window.alert = function () { };");
            head.AppendChild(script);
        }
    }

    /// <summary>The kinds of posts the history window shows.</summary>
    public enum DisplayedFacebookItem { WallFeed, Statuses, Photos, Likes, CommentedOn, NewFriends }
}
