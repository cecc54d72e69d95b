// Stand-in for the SharePoint object model (Microsoft.SharePoint): site collections, webs, users
// and security, each a view of an element of the farm model that SPFarm.Local reads.
namespace Microsoft.SharePoint
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using Microsoft.SharePoint.Administration;

    public enum SPUsageReportType
    {
        url
    }

    public enum SPUsagePeriodType
    {
        day,
        lastMonth
    }

    public enum SPRoleType
    {
        None
    }

    public class SPException : Exception
    {
        public SPException(string message)
            : base(message)
        {
        }
    }

    public static class SPSecurity
    {
        public delegate void CodeToRunElevated();

        /// <summary>
        /// Runs the delegate at once on the caller's thread and identity; SharePoint instead runs
        /// it under the application pool account with elevated rights.
        /// </summary>
        public static void RunWithElevatedPrivileges(CodeToRunElevated secureCode)
        {
            secureCode();
        }
    }

    public class SPSite : IDisposable
    {
        private readonly XElement element;
        private readonly string requestUrl;

        // The site collection with the longest URL that starts the given one.
        public SPSite(string requestUrl)
        {
            string url = Model.Normalize(requestUrl);
            element = SPFarm.Local.Root.Descendants("site")
                .Where(s => Model.Starts(Model.Normalize(Model.SiteUrl(s)), url))
                .OrderByDescending(s => Model.SiteUrl(s).Length)
                .FirstOrDefault();
            if (element == null)
            {
                throw new FileNotFoundException("No site collection is found at " + requestUrl + ".");
            }
            this.requestUrl = url;
        }

        internal SPSite(XElement element)
        {
            this.element = element;
            requestUrl = Model.Normalize(Url);
        }

        public enum StorageManagementInformationType
        {
            List,
            DocumentLibrary,
            Document
        }

        public enum StorageManagementSortOrder
        {
            Decreasing
        }

        public enum StorageManagementSortedOn
        {
            Size
        }

        public string Url => Model.SiteUrl(element);

        public SPWeb RootWeb => new SPWeb(element.Element("web"));

        public IEnumerable<SPWeb> AllWebs => element.Descendants("web").Select(w => new SPWeb(w)).ToList();

        public SPContentDatabase ContentDatabase => new SPContentDatabase(element.Parent);

        public SPQuota Quota => new SPQuota(element.Element("quota"));

        public int QuotaID => Quota.Id;

        public UsageInfo Usage => new UsageInfo(element);

        public long RecentDayHits => element.Descendants("usage").Sum(u => Model.Long(u, "day"));

        public long RecentMonthsHits => element.Descendants("usage").Sum(u => Model.Long(u, "month"));

        public IEnumerable<SPUserSolution> Solutions => element.Elements("solution").Select(s => new SPUserSolution(s)).ToList();

        public SPUser Owner => Model.User(element, (string)element.Attribute("owner"));

        public SPUser SecondaryContact => Model.User(element, (string)element.Attribute("secondaryContact"));

        public DateTime LastContentModifiedDate => Model.Date(element, "lastContentModified");

        public DateTime LastSecurityModifiedDate => Model.Date(element, "lastSecurityModified");

        public DateTime CertificationDate => Model.Date(element, "certified");

        public bool AllowRssFeeds => Model.Flag(element, "rss", true);

        public bool IISAllowsAnonymous => Model.Flag(element, "anonymous");

        public bool HostHeaderIsSiteName => Model.Flag(element, "hostHeader");

        /// <summary>
        /// Only stored in this stub and read by nothing shown, while in SharePoint it decides
        /// whether updates may go ahead without security validation.
        /// </summary>
        public bool AllowUnsafeUpdates { get; set; }

        public bool ReadLocked
        {
            get { return Model.Flag(element, "readLocked"); }
            set { element.SetAttributeValue("readLocked", value); }
        }

        public bool WriteLocked
        {
            get { return Model.Flag(element, "writeLocked"); }
            set { element.SetAttributeValue("writeLocked", value); }
        }

        public bool ReadOnly => Model.Flag(element, "readOnly");

        public string LockIssue
        {
            get { return (string)element.Attribute("lockIssue"); }
            set { element.SetAttributeValue("lockIssue", value); }
        }

        // The deepest web of the site collection whose URL starts the URL this site was opened by.
        public SPWeb OpenWeb()
        {
            return element.Descendants("web").Select(w => new SPWeb(w))
                .Where(w => Model.Starts(Model.Normalize(w.Url), requestUrl))
                .OrderByDescending(w => w.Url.Length)
                .First();
        }

        public void GetRecycleBinStatistics(out int count, out long size)
        {
            count = Model.Int(element, "recycleBinItems");
            size = Model.Long(element, "recycleBinSize");
        }

        // Documents, libraries or lists of the site collection, largest first, at most count rows.
        // Sizes are bytes; a library's size is that of its files, a list's its size attribute.
        public DataTable StorageManagementInformation(
            StorageManagementInformationType type, StorageManagementSortOrder order, StorageManagementSortedOn sortedOn, uint count)
        {
            bool documents = type == StorageManagementInformationType.Document;
            bool libraries = type == StorageManagementInformationType.DocumentLibrary;
            string columns = documents ? "Size TotalSize Directory LeafName WebUrl" : "Size Title ItemCount Directory LeafName WebUrl ListGuid";
            IEnumerable<object[]> rows = documents
                ? element.Descendants("file").Select(e => new SPFile(e)).Select(f => new object[]
                {
                    f.Length, f.TotalLength, Model.ServerPath(f.Element.Parent), f.Name, Model.WebUrl(Model.WebOf(f.Element))
                })
                : element.Descendants("list").Select(e => new SPList(e))
                    .Where(l => (l.BaseType == SPBaseType.DocumentLibrary) == libraries).Select(l => new object[]
                {
                    l.Size, l.Title, l.ItemCount, Model.ServerPath(Model.WebOf(l.Element)), Model.PathInWeb(l.Element), l.ParentWeb.Url, l.ID
                });
            DataTable table = new DataTable();
            foreach (string column in columns.Split(' '))
            {
                table.Columns.Add(column, typeof(object));
            }
            foreach (object[] row in rows.OrderByDescending(r => (long)r[0]).Take((int)count))
            {
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Close and Dispose are empty here; in SharePoint they release the resources the site
        /// object holds.
        /// </summary>
        public void Close()
        {
        }

        public void Dispose()
        {
        }

        // Usage of the site collection: storage in bytes (else its files' size), hits from its pages.
        public class UsageInfo
        {
            private readonly XElement site;

            internal UsageInfo(XElement site)
            {
                this.site = site;
            }

            public long Storage => (long?)site.Attribute("storage") ?? site.Descendants("file").Sum(f => new SPFile(f).TotalLength);

            public long Bandwidth => Model.Long(site, "bandwidth");

            public long DiscussionStorage => Model.Long(site, "discussionStorage");

            public long Hits => site.Descendants("usage").Sum(u => Model.Long(u, "total"));

            public long Visits => Model.Long(site, "visits");
        }
    }

    public class SPWeb : IDisposable
    {
        internal readonly XElement Element;

        internal SPWeb(XElement element)
        {
            Element = element;
        }

        private XElement Site => Element.Ancestors("site").First();

        public string Url => Model.WebUrl(Element);

        public string Title => (string)Element.Attribute("title");

        public string WebTemplate => (string)Element.Attribute("template") ?? "STS";

        public int WebTemplateId => Model.Int(Element, "templateId");

        public DateTime Created => Model.Date(Element, "created");

        public DateTime LastItemModifiedDate => Model.Date(Element, "modified");

        public bool AllowAnonymousAccess => Model.Flag(Element, "anonymous");

        public bool AllowRssFeeds => Model.Flag(Element, "rss", true);

        public bool PresenceEnabled => Model.Flag(Element, "presence");

        public bool HasUniqueRoleAssignments => Model.Flag(Element, "uniquePermissions", IsRootWeb);

        public bool NoCrawl => Model.Flag(Element, "noCrawl");

        public bool RequestAccessEnabled => Model.Flag(Element, "requestAccess");

        public bool IsRootWeb => Element.Parent.Name == "site";

        public CultureInfo UICultureInfo => new CultureInfo(Model.Int(Element, "lcid", 1033));

        public bool AllowUnsafeUpdates { get; set; }

        public SPListCollection Lists => new SPListCollection(Element.Elements("list"));

        // The users of the site collection, the same for each of its webs.
        public SPUserCollection SiteUsers => new SPUserCollection(Site);

        /// <summary>
        /// Gives every web one assignment per site collection user; SharePoint returns only the
        /// role assignments actually granted on that web.
        /// </summary>
        public SPRoleAssignmentCollection RoleAssignments => new SPRoleAssignmentCollection(SiteUsers);

        // The custom role definitions (role elements) of the site collection.
        public SPRoleDefinitionCollection RoleDefinitions => new SPRoleDefinitionCollection(Site.Elements("role"));

        public IList<SPFile> Files => new SPFolder(Element).Files;

        public IList<SPFolder> Folders => new SPFolder(Element).SubFolders;

        // A file of the site collection by absolute, server-relative or web-relative URL.
        public SPFile GetFile(string strUrl)
        {
            string url = strUrl.Contains("://") ? strUrl : strUrl.StartsWith("/") ? Model.Host(Url) + strUrl : Url + "/" + strUrl;
            url = Model.Normalize(url);
            XElement file = Site.Descendants("file")
                .FirstOrDefault(f => Model.Normalize(Model.WebUrl(Model.WebOf(f)) + "/" + Model.PathInWeb(f)) == url);
            if (file == null)
            {
                throw new FileNotFoundException("No file is found at " + strUrl + ".");
            }
            return new SPFile(file);
        }

        // This web's usage rows: per page for lastMonth, per page and day for day; null for none.
        public DataTable GetUsageData(SPUsageReportType type, SPUsagePeriodType period)
        {
            bool month = period == SPUsagePeriodType.lastMonth;
            DataTable table = new DataTable();
            table.Columns.Add("Page");
            foreach (string column in month ? new[] { "Total Hits", "Recent Month", "Most Recent Day Hits" } : new[] { "Date", "Hits" })
            {
                table.Columns.Add(column, column == "Date" ? typeof(DateTime) : typeof(long));
            }
            foreach (XElement u in Element.Elements(month ? "usage" : "daily"))
            {
                table.Rows.Add(month
                    ? new object[] { (string)u.Attribute("page"), Model.Long(u, "total"), Model.Long(u, "month"), Model.Long(u, "day") }
                    : new object[] { (string)u.Attribute("page"), Model.Date(u, "date"), Model.Long(u, "hits") });
            }
            return table.Rows.Count == 0 ? null : table;
        }

        /// <summary>
        /// Does nothing in this stub; in SharePoint Update writes the web's changed properties to
        /// the database.
        /// </summary>
        public void Update()
        {
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }

    public class SPUser
    {
        internal readonly XElement Element;

        internal SPUser(XElement element)
        {
            Element = element;
        }

        public int ID => Model.Int(Element, "id");

        public string Name => (string)Element.Attribute("name") ?? LoginName;

        public string LoginName => (string)Element.Attribute("login");

        public bool IsSiteAdmin => Model.Flag(Element, "siteAdmin");

        public bool IsDomainGroup => Model.Flag(Element, "domainGroup");

        public override string ToString() => LoginName;
    }

    public class SPUserCollection : ReadOnlyCollection<SPUser>
    {
        internal SPUserCollection(XElement site)
            : base(site.Elements("user").Select(u => new SPUser(u)).ToList())
        {
        }

        // Removes the user from the site collection at once.
        public void RemoveByID(int id)
        {
            SPUser user = this.FirstOrDefault(u => u.ID == id);
            if (user == null)
            {
                throw new SPException("User cannot be found.");
            }
            Items.Remove(user);
            user.Element.Remove();
        }
    }

    public class SPUserSolution
    {
        private readonly XElement element;

        internal SPUserSolution(XElement element)
        {
            this.element = element;
        }

        public string Name => (string)element.Attribute("name");

        public Guid SolutionId => Model.Id(element, Name);

        public string Status => (string)element.Attribute("status");

        public string Signature => (string)element.Attribute("signature");

        public bool HasAssemblies => Model.Flag(element, "hasAssemblies");
    }

    public class SPWebTemplate
    {
        private readonly XElement element;

        internal SPWebTemplate(XElement element)
        {
            this.element = element;
        }

        public string Title => (string)element.Attribute("title");

        public int LcidId => Model.Int(element, "lcid", 1033);

        public bool IsCustomTemplate => Model.Flag(element, "custom");
    }

    // Each site user holds one role assignment.
    public class SPRoleAssignment
    {
        internal SPRoleAssignment(SPUser member)
        {
            Member = member;
        }

        public SPUser Member { get; private set; }
    }

    public class SPRoleAssignmentCollection : ReadOnlyCollection<SPRoleAssignment>
    {
        internal SPRoleAssignmentCollection(IEnumerable<SPUser> users)
            : base(users.Select(u => new SPRoleAssignment(u)).ToList())
        {
        }
    }

    public class SPRoleDefinition
    {
        public SPRoleType Type => SPRoleType.None;
    }

    public class SPRoleDefinitionCollection : ReadOnlyCollection<SPRoleDefinition>
    {
        internal SPRoleDefinitionCollection(IEnumerable<XElement> roles)
            : base(roles.Select(r => new SPRoleDefinition()).ToList())
        {
        }
    }
}
