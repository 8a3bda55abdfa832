// Stand-in for SharePoint: the site and web of the current request, whose lists are files in DataDirectory.
using System;
using System.IO;
using System.Web;

namespace Microsoft.SharePoint
{
    public class SPContext
    {
        public static SPContext Current
        {
            get { return HttpContext.Current == null ? null : new SPContext(); }
        }

        public SPSite Site
        {
            get
            {
                HttpRequest request = HttpContext.Current.Request;
                return new SPSite(request.Url.GetLeftPart(UriPartial.Authority) + HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/'));
            }
        }

        public SPWeb Web
        {
            // This opens a new SPWeb on each read, whereas SharePoint's SPContext.Web returns one
            // shared object for the request, which callers must not dispose.
            get { return Site.OpenWeb(); }
        }
    }

    public class SPSite : IDisposable
    {
        private readonly string url;

        public SPSite(string url)
        {
            this.url = url;
        }

        public SPWeb OpenWeb()
        {
            return new SPWeb(url);
        }

        /// <summary>
        /// This does nothing here, whereas the real SPSite frees its resources on Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class SPWeb : IDisposable
    {
        public SPWeb(string url)
        {
            Url = url;
            Lists = new SPListCollection();
        }

        public string Url { get; private set; }

        public SPListCollection Lists { get; private set; }

        /// <summary>The signed-in user of the request; null for an anonymous visitor.</summary>
        public SPUser CurrentUser
        {
            get
            {
                HttpContext context = HttpContext.Current;
                return context != null && context.User != null && context.User.Identity.IsAuthenticated ? new SPUser(context.User) : null;
            }
        }

        public void Dispose()
        {
        }
    }

    public class SPListCollection
    {
        /// <summary>A list is the file &lt;DataDirectory&gt;/&lt;name&gt;.xml; without it there is no list.</summary>
        public SPList this[string name]
        {
            get
            {
                string path = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory") ?? "", name + ".xml");
                if (!File.Exists(path))
                {
                    throw new ArgumentException("List does not exist: " + name);
                }
                return new SPList(path);
            }
        }
    }
}
