// Stand-in for SharePoint's utilities: URLs and HTML encoding for the current site.
using System.Web;

namespace Microsoft.SharePoint.Utilities
{
    public static class SPUtility
    {
        private const string SiteCollectionPrefix = "~sitecollection/";

        /// <summary>"~sitecollection/" becomes the site's server-relative root; any other URL stays.</summary>
        public static string GetServerRelativeUrlFromPrefixedUrl(string url)
        {
            if (url == null || !url.StartsWith(SiteCollectionPrefix))
            {
                return url;
            }
            return VirtualPathUtility.AppendTrailingSlash(HttpRuntime.AppDomainAppVirtualPath) + url.Substring(SiteCollectionPrefix.Length);
        }
    }

    public static class SPHttpUtility
    {
        public static string HtmlEncode(string value)
        {
            return HttpUtility.HtmlEncode(value);
        }
    }
}
