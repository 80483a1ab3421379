using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace FBReader.Util
{
    /// <summary>Helpers shared by every window: links, the browser, cross-thread text and images.</summary>
    public static class Utils
    {
        public enum ImageSize { Small, Normal, Large }

        public static bool IsValidUrl(string url)
        {
            Uri uri;
            return !string.IsNullOrEmpty(url) && Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                   (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFile);
        }

        /// <summary>Opens the address in the default browser, or in the one the user chose.</summary>
        public static void OpenLink(string url, bool useDifferentBrowser, string browserPath)
        {
            if (string.IsNullOrEmpty(url))
                return;
            if (useDifferentBrowser && !string.IsNullOrEmpty(browserPath) && File.Exists(browserPath))
                Process.Start(browserPath, url);
            else
                Process.Start(url);
        }

        private static readonly Dictionary<string, Font> styledFonts = new Dictionary<string, Font>();

        /// <summary>The font in this style, made once for each font and style and shared by every list and tree that draws with it.</summary>
        public static Font StyledFont(Font font, FontStyle style)
        {
            string key = string.Join("|", font.Name, font.Size, font.Unit, style);
            lock (styledFonts)
            {
                Font styled;
                if (!styledFonts.TryGetValue(key, out styled))
                    styledFonts[key] = styled = new Font(font, style);
                return styled;
            }
        }

        /// <summary>Sets the control's text on the thread that owns it.</summary>
        public static void UpdateControl(this Control control, string text)
        {
            if (control.InvokeRequired)
                control.BeginInvoke(new Action(() => control.Text = text));
            else
                control.Text = text;
        }

        public static bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>Downloads a picture; Facebook's picture addresses take a type for the size.</summary>
        public static Image DownloadImage(string url, ImageSize size)
        {
            if (!IsValidUrl(url))
                return null;
            string address = url.StartsWith("http") && !url.Contains("type=")
                                 ? url + (url.Contains("?") ? "&" : "?") + "type=" + size.ToString().ToLowerInvariant()
                                 : url;
            using (var client = new WebClient())
            using (var stream = new MemoryStream(client.DownloadData(address)))
                return new Bitmap(Image.FromStream(stream));
        }
    }
}
