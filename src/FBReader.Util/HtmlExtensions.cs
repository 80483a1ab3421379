using System.Net;

namespace FBReader.Util
{
    /// <summary>HTML pieces for the exported pages.</summary>
    public static class HtmlExtensions
    {
        /// <param name="alignTag">an alignment attribute, as HTMLAlignments.GetHTMLTag gives it</param>
        public static string AddImage(this string imageUrl, string alt, string alignTag)
        {
            return string.Format("<img src=\"{0}\" alt=\"{1}\" {2} />", WebUtility.HtmlEncode(imageUrl),
                                 WebUtility.HtmlEncode(alt), alignTag);
        }

        public static string AddLink(this string text, string url)
        {
            return string.Format("<a href=\"{0}\">{1}</a>", WebUtility.HtmlEncode(url), WebUtility.HtmlEncode(text));
        }
    }
}
