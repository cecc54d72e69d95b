// Stand-in for the SharePoint object model (Microsoft.SharePoint): lists, items, folders and files,
// each a view of an element of the farm model that SPFarm.Local reads.
namespace Microsoft.SharePoint
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using Microsoft.SharePoint.Administration;

    public enum SPBaseType
    {
        GenericList,
        DocumentLibrary
    }

    public enum SPCheckinType
    {
        MinorCheckIn,
        MajorCheckIn,
        OverwriteCheckIn
    }

    public enum SPCustomizedPageStatus
    {
        Uncustomized,
        Customized
    }

    public class SPList
    {
        internal readonly XElement Element;

        // Version settings set on this object, written to the model by Update.
        private readonly XElement changes = new XElement("changes");

        internal SPList(XElement element)
        {
            Element = element;
        }

        internal Guid ID => Model.Id(Element, ParentWeb.Url + "/" + Model.PathInWeb(Element));

        // Bytes: a library's files with their versions, else the list's size attribute.
        internal long Size
        {
            get
            {
                return BaseType == SPBaseType.DocumentLibrary
                    ? Element.Descendants("file").Sum(f => new SPFile(f).TotalLength)
                    : Model.Long(Element, "size");
            }
        }

        public string Title => (string)Element.Attribute("title");

        public SPBaseType BaseType => (SPBaseType)Enum.Parse(typeof(SPBaseType), (string)Element.Attribute("type") ?? "GenericList");

        public int BaseTemplate => Model.Int(Element, "template");

        // The itemCount attribute, else the number of items and files in the list.
        public int ItemCount => Model.Int(Element, "itemCount", Items.Count);

        public DateTime LastItemModifiedDate => Model.Date(Element, "modified");

        public bool Hidden => Model.Flag(Element, "hidden");

        public bool HasUniqueRoleAssignments => Model.Flag(Element, "uniquePermissions");

        public bool EnableVersioning => Model.Flag(Element, "versioning");

        public int MajorVersionLimit
        {
            get { return (int?)Setting("majorLimit") ?? 0; }
            set { changes.SetAttributeValue("majorLimit", value); }
        }

        public bool EnableMinorVersions
        {
            get { return (bool?)Setting("minorVersions") ?? false; }
            set { changes.SetAttributeValue("minorVersions", value); }
        }

        public int MajorWithMinorVersionsLimit
        {
            get { return (int?)Setting("majorWithMinorLimit") ?? 0; }
            set { changes.SetAttributeValue("majorWithMinorLimit", value); }
        }

        // The limit on the major versions that keep their minor versions.
        public int MinorVersionLimit => MajorWithMinorVersionsLimit;

        public string DefaultViewUrl => Model.ServerPath(Element);

        public SPWeb ParentWeb => new SPWeb(Model.WebOf(Element));

        public SPFolder RootFolder => new SPFolder(Element);

        // The items of the list: its item elements, and for a library its files.
        public SPListItemCollection Items => new SPListItemCollection(Element, Element);

        public IEnumerable<SPPermission> Permissions => ParentWeb.SiteUsers.Select(u => new SPPermission(u)).ToList();

        // All the items under the query's folder (else the list) in one page.
        public SPListItemCollection GetItems(SPQuery query) => new SPListItemCollection(Element, query.Folder == null ? Element : query.Folder.Element);

        public void Update()
        {
            foreach (XAttribute setting in changes.Attributes())
            {
                Element.SetAttributeValue(setting.Name, setting.Value);
            }
            changes.RemoveAttributes();
        }

        private XAttribute Setting(string name) => changes.Attribute(name) ?? Element.Attribute(name);
    }

    public class SPListCollection : ReadOnlyCollection<SPList>
    {
        internal SPListCollection(IEnumerable<XElement> elements)
            : base(elements.Select(e => new SPList(e)).ToList())
        {
        }

        public int MaxListItems { get; set; }

        public int ListsForContentTypeUsage { get; set; }

        public SPList this[string title]
        {
            get
            {
                SPList list = this.FirstOrDefault(l => string.Equals(l.Title, title, StringComparison.OrdinalIgnoreCase));
                if (list == null)
                {
                    throw new ArgumentException("List '" + title + "' does not exist.");
                }
                return list;
            }
        }
    }

    public class SPListItemCollectionPosition
    {
    }

    /// <summary>
    /// Only Folder is read here; SharePoint also applies the CAML Query, RowLimit and ViewFields,
    /// and searches subfolders only when ViewAttributes set a recursive Scope, whereas this stub
    /// always does.
    /// </summary>
    public class SPQuery
    {
        public string Query { get; set; }

        public string ViewFields { get; set; }

        public string ViewAttributes { get; set; }

        public uint RowLimit { get; set; }

        public SPFolder Folder { get; set; }

        public SPListItemCollectionPosition ListItemCollectionPosition { get; set; }
    }

    public class SPListItemCollection : ReadOnlyCollection<SPListItem>
    {
        private readonly XElement list;

        internal SPListItemCollection(XElement list, XElement under)
            : base(under.Descendants().Where(d => d.Name == "item" || d.Name == "file").Select(d => new SPListItem(d)).ToList())
        {
            this.list = list;
        }

        // Null: every item comes in the first page.
        public SPListItemCollectionPosition ListItemCollectionPosition => null;

        /// <summary>
        /// The new item is written into the list at once, while SharePoint stores a new item only
        /// when its Update is called.
        /// </summary>
        public SPListItem Add()
        {
            XElement item = new XElement("item");
            list.Add(item);
            return new SPListItem(item);
        }
    }

    // An item element, whose attributes are its fields, or a file of a library.
    public class SPListItem
    {
        private readonly XElement element;

        internal SPListItem(XElement element)
        {
            this.element = element;
        }

        public object this[string fieldName]
        {
            // Every value comes back as a string or null, whereas SharePoint returns each field's
            // own type, such as DateTime or int.
            get { return (string)element.Attribute(fieldName); }
            set { element.SetAttributeValue(fieldName, value); }
        }

        public IEnumerable<SPField> Fields => element.Attributes().Select(a => new SPField(a.Name.LocalName)).ToList();

        public SPAttachmentCollection Attachments => new SPAttachmentCollection(element);

        public SPList ParentList => new SPList(element.Ancestors("list").First());

        public SPWeb Web => new SPWeb(Model.WebOf(element));

        public SPFile File => element.Name == "file" ? new SPFile(element) : null;

        public SPFolder Folder => element.Name == "folder" ? new SPFolder(element) : null;
    }

    public class SPField
    {
        internal SPField(string internalName)
        {
            InternalName = internalName;
        }

        public string InternalName { get; private set; }

        /// <summary>
        /// Always false here; SharePoint reports true for fields users cannot edit.
        /// </summary>
        public bool ReadOnlyField => false;
    }

    public class SPAttachmentCollection : ReadOnlyCollection<string>
    {
        private readonly XElement item;

        internal SPAttachmentCollection(XElement item)
            : base(item.Elements("attachment").Select(a => (string)a.Attribute("name")).ToList())
        {
            this.item = item;
        }

        public string UrlPrefix => Model.ServerPath(item.Ancestors("list").First()) + "/Attachments/" + (string)item.Attribute("ID") + "/";

        /// <summary>
        /// The data is dropped and only the name is kept, unlike SharePoint, which stores the
        /// attachment's bytes.
        /// </summary>
        public void Add(string leafName, byte[] data)
        {
            item.Add(new XElement("attachment", new XAttribute("name", leafName)));
        }
    }

    // Each site user holds one permission.
    public class SPPermission
    {
        internal SPPermission(SPUser member)
        {
            Member = member;
        }

        public SPUser Member { get; private set; }
    }

    // A folder element, a list's root folder or a web's root (its files and top folders).
    public class SPFolder
    {
        internal readonly XElement Element;

        internal SPFolder(XElement element)
        {
            Element = element;
        }

        // The folder's URL relative to its web.
        public string Url => Model.PathInWeb(Element);

        public IList<SPFile> Files => Element.Elements("file").Select(f => new SPFile(f)).ToList();

        public IList<SPFolder> SubFolders => Element.Elements().Where(e => e.Name == "list" || e.Name == "folder").Select(e => new SPFolder(e)).ToList();
    }

    // A file: its content is the element's text, else size zero bytes.
    public class SPFile
    {
        internal readonly XElement Element;

        internal SPFile(XElement element)
        {
            Element = element;
        }

        private XElement Site => Element.Ancestors("site").First();

        public string Name => (string)Element.Attribute("name");

        // The file's URL relative to its web.
        public string Url => Model.PathInWeb(Element);

        public long Length => Element.Value.Length > 0 ? Encoding.UTF8.GetByteCount(Element.Value) : Model.Long(Element, "size");

        // Bytes with all versions: the totalSize attribute, else Length.
        public long TotalLength => (long?)Element.Attribute("totalSize") ?? Length;

        public SPCustomizedPageStatus CustomizedPageStatus =>
            Model.Flag(Element, "customized") ? SPCustomizedPageStatus.Customized : SPCustomizedPageStatus.Uncustomized;

        public int MajorVersion => Model.Int(Element, "major", 1);

        public int MinorVersion => Model.Int(Element, "minor");

        // The modifiedBy user, else the site collection's owner.
        public SPUser ModifiedBy => Model.User(Site, (string)Element.Attribute("modifiedBy") ?? (string)Site.Attribute("owner"));

        public DateTime TimeLastModified => Model.Date(Element, "modified");

        public SPUser CheckedOutBy => Model.User(Site, (string)Element.Attribute("checkedOutBy"));

        public DateTime CheckedOutDate => Model.Date(Element, "checkedOutDate");

        public SPFolder ParentFolder => new SPFolder(Element.Parent);

        /// <summary>
        /// A file with no text gives Length zero bytes instead of real content, unlike SharePoint,
        /// which returns the file's stored bytes.
        /// </summary>
        public byte[] OpenBinary() => Element.Value.Length > 0 ? Encoding.UTF8.GetBytes(Element.Value) : new byte[Length];

        public void RevertContentStream()
        {
            // Only the customized flag is cleared; SharePoint also restores the file's content
            // from the site definition.
            Element.SetAttributeValue("customized", false);
        }

        // Ends the check-out as the process account; major and minor move the version, overwrite not.
        public void CheckIn(string comment, SPCheckinType checkinType)
        {
            EndCheckOut();
            if (checkinType == SPCheckinType.MajorCheckIn)
            {
                Element.SetAttributeValue("major", MajorVersion + 1);
                Element.SetAttributeValue("minor", 0);
            }
            else if (checkinType == SPCheckinType.MinorCheckIn)
            {
                Element.SetAttributeValue("minor", MinorVersion + 1);
            }
            Element.SetAttributeValue("modifiedBy", Environment.UserName);
            Element.SetAttributeValue("modified", DateTime.Now);
        }

        public void UndoCheckOut()
        {
            EndCheckOut();
        }

        private void EndCheckOut()
        {
            if (Element.Attribute("checkedOutBy") == null)
            {
                throw new SPException("The file " + Url + " is not checked out.");
            }
            Element.SetAttributeValue("checkedOutBy", null);
            Element.SetAttributeValue("checkedOutDate", null);
        }
    }
}
