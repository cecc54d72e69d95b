// Stand-in for the SharePoint object model (Microsoft.SharePoint.Administration): the farm, its
// web applications and content databases, read from a farm XML file (see farm.xml).
namespace Microsoft.SharePoint.Administration
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml.Linq;

    public enum SPUrlZone
    {
        /// <summary>
        /// Only Default exists in this stub, while SharePoint's SPUrlZone also has Intranet,
        /// Internet, Custom and Extranet.
        /// </summary>
        Default
    }

    public class SPFarm
    {
        private static readonly Lazy<SPFarm> local = new Lazy<SPFarm>(Load);

        internal readonly XElement Root;

        private SPFarm(XElement root)
        {
            Root = root;
        }

        // Read once from SHAREPOINT_FARM, else from farm.xml beside this assembly.
        public static SPFarm Local => local.Value;

        /// <summary>
        /// The farm is read from an XML file, where SharePoint reads the configuration database of
        /// the farm the machine belongs to. A missing or malformed file makes XDocument.Load throw.
        /// Lazy caches that exception, so every later use of Local throws it again.
        /// </summary>
        private static SPFarm Load()
        {
            string path = Environment.GetEnvironmentVariable("SHAREPOINT_FARM");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(typeof(SPFarm).Assembly.Location), "farm.xml");
            }
            return new SPFarm(XDocument.Load(path).Root);
        }
    }

    public class SPWebServiceCollection : ReadOnlyCollection<SPWebService>
    {
        /// <summary>
        /// The collection holds just one web service, built over the whole farm file. SharePoint's
        /// collection can hold more than one web service of the farm.
        /// </summary>
        public SPWebServiceCollection(SPFarm farm)
            : base(new[] { new SPWebService(farm) })
        {
        }
    }

    public class SPWebService
    {
        private readonly SPFarm farm;

        internal SPWebService(SPFarm farm)
        {
            this.farm = farm;
        }

        public IEnumerable<SPWebApplication> WebApplications => farm.Root.Elements("webApplication").Select(e => new SPWebApplication(e)).ToList();
    }

    public class SPWebApplication
    {
        private readonly XElement element;

        internal SPWebApplication(XElement element)
        {
            this.element = element;
        }

        public string Name => (string)element.Attribute("name");

        public Guid Id => Model.Id(element, Name);

        public bool AutomaticallyDeleteUnusedSiteCollections => Model.Flag(element, "autoDeleteUnused");

        public SPSiteCollection Sites => new SPSiteCollection(element.Descendants("site"));

        public SPContentDatabaseCollection ContentDatabases => new SPContentDatabaseCollection(element.Elements("contentDatabase"));

        // The web application whose URL starts the given one, or null when there is none.
        public static SPWebApplication Lookup(Uri requestUri)
        {
            string url = Model.Normalize(requestUri.ToString());
            XElement found = SPFarm.Local.Root.Elements("webApplication")
                .FirstOrDefault(e => Model.Starts(Model.Normalize((string)e.Attribute("url")), url));
            return found == null ? null : new SPWebApplication(found);
        }

        /// <summary>
        /// The zone argument is ignored, so every zone gives the url attribute. SharePoint instead
        /// gives the public URL that is mapped to the zone asked for.
        /// </summary>
        public Uri GetResponseUri(SPUrlZone zone) => new Uri((string)element.Attribute("url"));

        public void ApplyStorageManagementPolicy()
        {
        }

        public IEnumerable<SPWebTemplate> GetWebTemplates(int lcid)
        {
            return element.Elements("template").Select(t => new SPWebTemplate(t)).Where(t => t.LcidId == lcid).ToList();
        }

        public SPStorageManagementMetrics GetStorageManagementMetrics(SPWeb web) => new SPStorageManagementMetrics(Model.Within(web.Element, "file").Count());
    }

    public class SPStorageManagementMetrics
    {
        internal SPStorageManagementMetrics(long numFiles)
        {
            NumFiles = numFiles;
        }

        public long NumFiles { get; private set; }
    }

    public class SPContentDatabaseCollection : ReadOnlyCollection<SPContentDatabase>
    {
        internal SPContentDatabaseCollection(IEnumerable<XElement> elements)
            : base(elements.Select(e => new SPContentDatabase(e)).ToList())
        {
        }

        public SPContentDatabase this[Guid id] => this.FirstOrDefault(d => d.Id == id);
    }

    public class SPContentDatabase
    {
        private readonly XElement element;

        internal SPContentDatabase(XElement element)
        {
            this.element = element;
        }

        public string Name => (string)element.Attribute("name");

        public Guid Id => Model.Id(element, Name);

        // Bytes: the diskSizeRequired attribute, else the storage of the database's sites.
        public ulong DiskSizeRequired => (ulong?)element.Attribute("diskSizeRequired") ?? (ulong)Sites.Sum(s => s.Usage.Storage);

        public int CurrentSiteCount => element.Elements("site").Count();

        public int WarningSiteCount => Model.Int(element, "warningSiteCount");

        public int MaximumSiteCount => Model.Int(element, "maximumSiteCount");

        public SPServer Server => new SPServer((string)element.Attribute("server"));

        /// <summary>
        /// Status is a string here, and it is Online when the attribute is absent. In SharePoint,
        /// Status is an SPObjectStatus value.
        /// </summary>
        public string Status => (string)element.Attribute("status") ?? "Online";

        public SPSiteCollection Sites => new SPSiteCollection(element.Elements("site"));
    }

    public class SPServer
    {
        internal SPServer(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString() => Name;
    }

    public class SPSiteCollection : ReadOnlyCollection<SPSite>
    {
        internal SPSiteCollection(IEnumerable<XElement> sites)
            : base(sites.Select(s => new SPSite(s)).ToList())
        {
        }
    }

    public class SPQuota
    {
        private readonly XElement element;

        internal SPQuota(XElement element)
        {
            this.element = element ?? new XElement("quota");
        }

        internal int Id => Model.Int(element, "id");

        public string QuotaName => (string)element.Attribute("name");

        public long StorageMaximumLevel => Model.Long(element, "maximum");

        public long StorageWarningLevel => Model.Long(element, "warning");
    }

    // Reads the farm model. Every object of the stand-in holds an element of it, so a change made
    // through one is seen through all.
    internal static class Model
    {
        internal static long Long(XElement e, string name) => (long?)e.Attribute(name) ?? 0;

        internal static int Int(XElement e, string name, int fallback = 0) => (int?)e.Attribute(name) ?? fallback;

        internal static bool Flag(XElement e, string name, bool fallback = false) => (bool?)e.Attribute(name) ?? fallback;

        internal static DateTime Date(XElement e, string name) => (DateTime?)e.Attribute(name) ?? DateTime.MinValue;

        // The id attribute, else a Guid made from the key, so it stays the same every run.
        internal static Guid Id(XElement e, string key)
        {
            using (MD5 md5 = MD5.Create())
            {
                return (Guid?)e.Attribute("id") ?? new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? "")));
            }
        }

        // Lower case, unescaped, with doubled slashes made single and no trailing slash.
        internal static string Normalize(string url)
        {
            string text = Uri.UnescapeDataString(url.Trim());
            int scheme = text.IndexOf("://", StringComparison.Ordinal);
            string head = scheme < 0 ? "" : text.Substring(0, scheme + 3);
            string rest = scheme < 0 ? text : text.Substring(scheme + 3);
            while (rest.Contains("//"))
            {
                rest = rest.Replace("//", "/");
            }
            return (head + rest).TrimEnd('/').ToLowerInvariant();
        }

        // Whether the normalized prefix starts the normalized url at a path boundary.
        internal static bool Starts(string prefix, string url) => url == prefix || url.StartsWith(prefix + "/", StringComparison.Ordinal);

        internal static string Host(string url)
        {
            int slash = url.IndexOf('/', url.IndexOf("://", StringComparison.Ordinal) + 3);
            return slash < 0 ? url : url.Substring(0, slash);
        }

        internal static string ServerRelative(string url)
        {
            string path = url.Substring(Host(url).Length);
            return path == "" ? "/" : path;
        }

        internal static string SiteUrl(XElement site)
        {
            string app = ((string)site.Ancestors("webApplication").First().Attribute("url")).TrimEnd('/');
            return app + ((string)site.Attribute("url") ?? "").TrimEnd('/');
        }

        internal static string WebUrl(XElement web)
        {
            IEnumerable<string> names = web.AncestorsAndSelf("web").Reverse().Skip(1).Select(w => (string)w.Attribute("name"));
            return string.Join("/", new[] { SiteUrl(web.Ancestors("site").First()) }.Concat(names));
        }

        // The URL of a list, folder or file relative to its web.
        internal static string PathInWeb(XElement e)
        {
            return string.Join("/", e.AncestorsAndSelf().TakeWhile(a => a.Name != "web").Reverse()
                .Select(a => a.Name == "list" ? (string)a.Attribute("url") ?? (string)a.Attribute("title") : (string)a.Attribute("name")));
        }

        // The server-relative URL of a web, list, folder or file.
        internal static string ServerPath(XElement e)
        {
            return ServerRelative((WebUrl(e.AncestorsAndSelf("web").First()) + "/" + PathInWeb(e)).TrimEnd('/'));
        }

        internal static XElement WebOf(XElement e) => e.Ancestors("web").First();

        // The descendants of a web with this name that belong to it and not to one of its subwebs.
        internal static IEnumerable<XElement> Within(XElement web, string name) => web.Descendants(name).Where(d => WebOf(d) == web);

        // The site user with this login, else a user known only by the login; null for no login.
        internal static SPUser User(XElement site, string login)
        {
            if (login == null)
            {
                return null;
            }
            XElement user = site.Elements("user")
                .FirstOrDefault(u => string.Equals((string)u.Attribute("login"), login, StringComparison.OrdinalIgnoreCase));
            return new SPUser(user ?? new XElement("user", new XAttribute("login", login)));
        }
    }
}
