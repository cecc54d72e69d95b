/*
 * Gathers SharePoint farm inventory data for reports. It lists web applications as drop-down
 * items, builds empty DataTables with fixed column schemas, fills rows from SPFile objects,
 * reshapes query result tables into KB or MB units, and converts byte counts. The class has no
 * fields, so nothing is shared between calls. The only order it needs is that a table comes from
 * its Create method before it is passed to the matching AddRows method, because the row writers
 * address columns by the exact names the Create methods define.
 */
namespace SharPointInventory
{
    using Microsoft.SharePoint;
    using Microsoft.SharePoint.Administration;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Holds no state, so one instance can serve every call, and each method depends only on its
    /// arguments and the local farm.
    /// </summary>
    class Helper
    {
        #region WebApp Related Methods
        /*This method will return the web application collection*/
        public System.Web.UI.WebControls.ListItemCollection GetWebApplicationList()
        {
            // Wraps the local farm's web services, and the nested loop visits every web
            // application of every service in that collection.
            SPWebServiceCollection webService = new SPWebServiceCollection(SPFarm.Local);
            System.Web.UI.WebControls.ListItemCollection webApplicationCollection = new System.Web.UI.WebControls.ListItemCollection();
            foreach (SPWebService service in webService)
            {
                foreach (SPWebApplication webApplication in service.WebApplications)
                {
                    // Display text is "Name * url" for the Default zone, which is the form
                    // ReturnWebAppURL splits apart later; the item value is the application's Id
                    // as a GUID string, not the URL.
                    string text = webApplication.Name + " * " + webApplication.GetResponseUri(SPUrlZone.Default).ToString();
                    System.Web.UI.WebControls.ListItem ddlistItem = new System.Web.UI.WebControls.ListItem(text, webApplication.Id.ToString());
                    webApplicationCollection.Add(ddlistItem);
                }
            }
            return webApplicationCollection;
        }


        /// <summary>
        /// Returns the URL part of a "Name * url" string built by GetWebApplicationList. Input with
        /// no '*' makes IndexOf return -1, so the Substring call on the next line throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string ReturnWebAppURL(string strWebApp)
        {
            string selectedApp = strWebApp;
            string webAppName = selectedApp.Substring(0, (selectedApp.IndexOf('*', 0, selectedApp.Length) - 1));
            // Splits at the first '*', so a name that itself holds a '*' would yield the wrong
            // URL.
            int position = selectedApp.IndexOf('*', 0, selectedApp.Length);
            string webAppURL = selectedApp.Substring((position + 2), (selectedApp.Length - (position + 2)));
            return webAppURL;
        }
        #endregion

        #region Output DataTable
        ///<summary>
        ///Create Table to store Site Collection Storage Info
        ///</summary>
        public DataTable CreateTabletoStoreSiteCollectionStorageInfo()
        {
            DataTable innerSitecollectionTable = new DataTable("LargeSiteCollectionInfo");

            // Columns given a type hold Int64 or Int32 values; columns created with only a name
            // default to string.
            DataColumn ColumnSiteSize = new DataColumn("Total Size in MB", System.Type.GetType("System.Int64"));
            DataColumn ColumnSiteUrl = new DataColumn("Site Url");
            DataColumn ColumnDiscussionsSize = new DataColumn("Discussions Size in MB", System.Type.GetType("System.Int64"));
            DataColumn ColumnSiteQuota = new DataColumn("Quota Size in MB", System.Type.GetType("System.Int64"));
            DataColumn ColumnLastDocModDate = new DataColumn("LastContentModifiedDate");
            DataColumn ColumnLastSecurityModDate = new DataColumn("LastSecurityModifiedDate");
            DataColumn ColumnRecyclebinItems = new DataColumn("Recyclebin Items", System.Type.GetType("System.Int32"));
            DataColumn ColumnRecyclebinSize = new DataColumn("RecycleBin Size in MB", System.Type.GetType("System.Int64"));

            // The order of these Add calls sets the column order shown in the output, and the
            // header strings above are the keys any caller must use when filling rows.
            innerSitecollectionTable.Columns.Add(ColumnSiteSize);
            innerSitecollectionTable.Columns.Add(ColumnSiteUrl);
            innerSitecollectionTable.Columns.Add(ColumnDiscussionsSize);
            innerSitecollectionTable.Columns.Add(ColumnSiteQuota);
            innerSitecollectionTable.Columns.Add(ColumnLastDocModDate);
            innerSitecollectionTable.Columns.Add(ColumnLastSecurityModDate);
            innerSitecollectionTable.Columns.Add(ColumnRecyclebinItems);
            innerSitecollectionTable.Columns.Add(ColumnRecyclebinSize);
            return innerSitecollectionTable;
        }

        ///<summary>
        ///Create Site Info table
        ///</summary>
        public DataTable CreateSiteInfoTable()
        {
            // This table is left without a name, unlike the other Create methods, and every column
            // is a string column because none is given a type.
            DataTable siteInfoTable = new DataTable();

            DataColumn siteURL = new DataColumn();
            siteURL.ColumnName = "Site URL";
            DataColumn templateName = new DataColumn();
            templateName.ColumnName = "Template Name";
            DataColumn totalAlerts = new DataColumn();
            totalAlerts.ColumnName = "Total Alerts";
            DataColumn isAnonymousEnabled = new DataColumn();
            isAnonymousEnabled.ColumnName = "Anonymous";
            DataColumn allowRSSFeeds = new DataColumn();
            allowRSSFeeds.ColumnName = "Allow RSSFeeds";
            DataColumn presenceOn = new DataColumn();
            presenceOn.ColumnName = "Presence On";
            DataColumn hasUniquePerm = new DataColumn();
            hasUniquePerm.ColumnName = "Unique Permission";
            DataColumn createdDate = new DataColumn();
            createdDate.ColumnName = "Created";
            DataColumn lastModified = new DataColumn();
            lastModified.ColumnName = "Last Modified";
            DataColumn sitetitle = new DataColumn();
            sitetitle.ColumnName = "Title";
            DataColumn noCrawlSite = new DataColumn();
            noCrawlSite.ColumnName = "No Crawl";
            DataColumn denyRequestAccess = new DataColumn();
            denyRequestAccess.ColumnName = "Request Access On";

            // Columns are added in a different order from their declarations, so Title comes
            // second and Request Access On comes last.
            siteInfoTable.Columns.Add(siteURL);
            siteInfoTable.Columns.Add(sitetitle);
            siteInfoTable.Columns.Add(templateName);
            siteInfoTable.Columns.Add(createdDate);
            siteInfoTable.Columns.Add(lastModified);
            siteInfoTable.Columns.Add(noCrawlSite);
            siteInfoTable.Columns.Add(totalAlerts);
            siteInfoTable.Columns.Add(isAnonymousEnabled);
            siteInfoTable.Columns.Add(hasUniquePerm);
            siteInfoTable.Columns.Add(allowRSSFeeds);
            siteInfoTable.Columns.Add(presenceOn);
            siteInfoTable.Columns.Add(denyRequestAccess);
            return siteInfoTable;
        }

        ///<summary>
        ///Create Table to store Site Collection ACLs
        ///</summary>
        public DataTable CreateTabletoStoreSiteACLs()
        {
            DataTable siteACLTable = new DataTable("Site ACLs");

            // The first column's header text is what identifies each site; the second holds an
            // Int32 count.
            DataColumn ColumnSiteURL = new DataColumn("Sites with large number of ACLs");
            DataColumn ColumnUserGroup = new DataColumn("Total Unique Users or Groups", System.Type.GetType("System.Int32"));

            siteACLTable.Columns.Add(ColumnSiteURL);
            siteACLTable.Columns.Add(ColumnUserGroup);
            return siteACLTable;
        }

        ///<summary>
        ///Create Table to store List Version Info
        ///</summary>
        public DataTable CreateTabletoStoreListVersionInfo()
        {
            DataTable innerListVersionIDTable = new DataTable("ListVersionInfo");

            DataColumn ColumnListName = new DataColumn("List Name");
            DataColumn ColumnSiteUrl = new DataColumn("Site Url");
            DataColumn ColumnListItems = new DataColumn("Total Items", System.Type.GetType("System.Int32"));
            // The header "No of Items in Root" is what callers must write to, whatever the
            // variable is called.
            DataColumn ColumnUnghostedFilesVersion = new DataColumn("No of Items in Root", System.Type.GetType("System.Int32"));
            DataColumn ColumnModDate = new DataColumn("Last Item Modified Date");

            innerListVersionIDTable.Columns.Add(ColumnListName);
            innerListVersionIDTable.Columns.Add(ColumnSiteUrl);
            innerListVersionIDTable.Columns.Add(ColumnListItems);
            innerListVersionIDTable.Columns.Add(ColumnUnghostedFilesVersion);
            innerListVersionIDTable.Columns.Add(ColumnModDate);
            return innerListVersionIDTable;
        }

        ///<summary>
        ///Create Table to store Database Warnings and Sizes
        ///</summary>
        public DataTable CreateTabletoStoreDatabaseInfo()
        {
            DataTable innerDatabaseTable = new DataTable("Content Databases");

            DataColumn ColumnDBName = new DataColumn("Name");
            // The size column is Int64 and is labelled in GB, while the status, instance and ID
            // columns are plain strings.
            DataColumn ColumnDBSize = new DataColumn("Disk Size required to backup in GB", System.Type.GetType("System.Int64"));
            DataColumn ColumnSiteCount = new DataColumn("Current SiteCount", System.Type.GetType("System.Int32"));
            DataColumn ColumnWarnSiteCount = new DataColumn("Warning SiteCount", System.Type.GetType("System.Int32"));
            DataColumn ColumnMaxSiteCount = new DataColumn("Maximum SiteCount", System.Type.GetType("System.Int32"));
            DataColumn ColumnStatus = new DataColumn("Status");
            DataColumn ColumnDatabaseConnection = new DataColumn("SQLServer Instance");
            DataColumn ColumnDBId = new DataColumn("ID");

            innerDatabaseTable.Columns.Add(ColumnDBName);
            innerDatabaseTable.Columns.Add(ColumnDBSize);
            innerDatabaseTable.Columns.Add(ColumnSiteCount);
            innerDatabaseTable.Columns.Add(ColumnWarnSiteCount);
            innerDatabaseTable.Columns.Add(ColumnMaxSiteCount);
            innerDatabaseTable.Columns.Add(ColumnStatus);
            innerDatabaseTable.Columns.Add(ColumnDatabaseConnection);
            innerDatabaseTable.Columns.Add(ColumnDBId);

            return innerDatabaseTable;
        }

        ///<summary>
        ///Create Table to store Unghosted Pages Info
        ///</summary>
        public DataTable CreateTabletoStoreUnghostedPages()
        {
            DataTable innerGhostedPageTable = new DataTable("UnGhostedPages");

            // These header names must match the keys written by AddRowstoUnGhostedPagesTable; only
            // Total Size is typed, so the version numbers are stored as strings.
            DataColumn ColumnName = new DataColumn("Name");
            DataColumn ColumnUrl = new DataColumn("Url");
            DataColumn ColumnTotalSize = new DataColumn("Total Size", System.Type.GetType("System.Int64"));
            DataColumn ColumnMjVer = new DataColumn("MajorVersion");
            DataColumn ColumnMnrVer = new DataColumn("MinorVersion");
            DataColumn ColumnMdBy = new DataColumn("ModifiedBy");
            DataColumn ColumnCoBy = new DataColumn("CheckedOutBy");
            DataColumn ColumnCoOn = new DataColumn("CheckedOutDate");

            innerGhostedPageTable.Columns.Add(ColumnName);
            innerGhostedPageTable.Columns.Add(ColumnUrl);
            innerGhostedPageTable.Columns.Add(ColumnTotalSize);
            innerGhostedPageTable.Columns.Add(ColumnMjVer);
            innerGhostedPageTable.Columns.Add(ColumnMnrVer);
            innerGhostedPageTable.Columns.Add(ColumnMdBy);
            innerGhostedPageTable.Columns.Add(ColumnCoBy);
            innerGhostedPageTable.Columns.Add(ColumnCoOn);

            return innerGhostedPageTable;
        }

        ///<summary>
        ///Create Table to store Checked Out Docs Info
        ///</summary>
        public DataTable CreateTabletoStoreCheckedOutDocs()
        {
            DataTable innerCheckedOutDocs = new DataTable("CheckedOut Docs");
            // Every column here is untyped, so values stored by AddRowstoCheckedOutDocsTable end
            // up in string columns.
            DataColumn ColumnName = new DataColumn("Name");
            DataColumn ColumnUrl = new DataColumn("Url");
            DataColumn ColumnCheckedOutBy = new DataColumn("CheckedOutBy");
            DataColumn ColumnCheckedOutDate = new DataColumn("CheckedOutDate");
            DataColumn ColumnModifiedBy = new DataColumn("ModifiedBy");
            DataColumn ColumnModifiedDate = new DataColumn("ModifiedDate");

            innerCheckedOutDocs.Columns.Add(ColumnName);
            innerCheckedOutDocs.Columns.Add(ColumnUrl);
            innerCheckedOutDocs.Columns.Add(ColumnCheckedOutBy);
            innerCheckedOutDocs.Columns.Add(ColumnCheckedOutDate);
            innerCheckedOutDocs.Columns.Add(ColumnModifiedBy);
            innerCheckedOutDocs.Columns.Add(ColumnModifiedDate);

            return innerCheckedOutDocs;
        }

        ///<summary>
        ///Create Table to store Solutions Info
        ///</summary>
        public DataTable CreateTabletoStoreSiteSolutions()
        {
            DataTable siteSolutions = new DataTable("Solutions");
            DataColumn ColumnSolutionId = new DataColumn("SolutionId");
            DataColumn ColumnName = new DataColumn("Name");
            DataColumn ColumnStatus = new DataColumn("Status");
            DataColumn ColumnSignature = new DataColumn("Signature");
            DataColumn ColumnHasAssemblies = new DataColumn("HasAssemblies");
            DataColumn ColumnSiteUrl = new DataColumn("SiteUrl");

            // Name is added before SolutionId even though it is declared after it, so Name becomes
            // the first column.
            siteSolutions.Columns.Add(ColumnName);
            siteSolutions.Columns.Add(ColumnSolutionId);
            siteSolutions.Columns.Add(ColumnStatus);
            siteSolutions.Columns.Add(ColumnSignature);
            siteSolutions.Columns.Add(ColumnHasAssemblies);
            siteSolutions.Columns.Add(ColumnSiteUrl);

            return siteSolutions;
        }

        ///<summary>
        ///Create Table to store List templates info
        ///</summary>
        public DataTable CreateTableToStoreListTemplates()
        {
            DataTable listTemplateInfo = new DataTable("ListTemplates");

            // Two string columns pair a template name with the site URL it was found on.
            DataColumn ColumnListTemplateName = new DataColumn("Template Name");
            DataColumn ColumnListUrl = new DataColumn("Site URL");

            listTemplateInfo.Columns.Add(ColumnListTemplateName);
            listTemplateInfo.Columns.Add(ColumnListUrl);

            return listTemplateInfo;
        }
        #endregion

        #region Utility Methods
        ///<summary>
        ///Add Rows to UnGhostedPages Table
        ///</summary>
        public void AddRowstoUnGhostedPagesTable(SPFile file, DataTable tableUnGhostedPages, String url)
        {
            DataRow row = null;
            // Contains is case-sensitive and matches ".aspx" anywhere in the name, so "Page.ASPX"
            // is skipped and "a.aspx.bak" passes this check.
            if (file.Name.Contains(".aspx"))
            {
                // Only customized pages get a row; any other file leaves the table unchanged.
                if (file.CustomizedPageStatus == SPCustomizedPageStatus.Customized)
                {
                    row = tableUnGhostedPages.NewRow();
                    row["Name"] = file.Name.ToString();
                    row["Url"] = url;
                    // TotalLength is widened to Int64 to fit the typed Total Size column.
                    row["Total Size"] = Convert.ToInt64(file.TotalLength);
                    row["MajorVersion"] = file.MajorVersion.ToString();
                    row["MinorVersion"] = file.MinorVersion.ToString();
                    row["ModifiedBy"] = file.ModifiedBy.ToString();
                    // Files that are not checked out get empty strings rather than nulls in both
                    // checkout columns.
                    String coBy = "";
                    String coOn = "";
                    if (file.CheckedOutBy != null)
                    {
                        coBy = file.CheckedOutBy.ToString();
                        coOn = file.CheckedOutDate.ToString();
                    }
                    // DataRow lookup by name falls back to a case-insensitive match, so
                    // "CheckedOutby" resolves to the CheckedOutBy column defined in
                    // CreateTabletoStoreUnghostedPages.
                    row["CheckedOutby"] = coBy;
                    row["CheckedOutDate"] = coOn;
                    // The row joins the table only after all fields are set; NewRow alone does not
                    // add it.
                    tableUnGhostedPages.Rows.Add(row);
                }
            }
        }

        ///<summary>
        ///Add Rows to CheckedOutDocs Table
        ///</summary>
        public void AddRowstoCheckedOutDocsTable(SPFile file, DataTable tableCheckedOutDocs, String url)
        {
            DataRow row = null;
            // Adds a row only for a file with a checkout user; otherwise the table is left as it
            // was.
            if (file.CheckedOutBy != null)
            {
                row = tableCheckedOutDocs.NewRow();
                row["Name"] = file.Name;
                row["CheckedOutBy"] = file.CheckedOutBy;
                row["CheckedOutDate"] = file.CheckedOutDate;
                row["ModifiedBy"] = file.ModifiedBy;
                // TimeLastModified fills the ModifiedDate column, and the url argument supplies
                // Url instead of anything read from the file.
                row["ModifiedDate"] = file.TimeLastModified;
                row["Url"] = url;
                tableCheckedOutDocs.Rows.Add(row);
            }
        }

        //process the documents and row data
        public DataTable processDocumentStatsInfo(DataTable table)
        {
            // Builds a new table and leaves the input unchanged. The input must have Size,
            // TotalSize, Directory, LeafName and WebUrl columns, or the row indexer throws
            // ArgumentException. A DBNull size makes Convert.ToInt64 throw InvalidCastException.
            DataTable LibrarySizeInfo = new DataTable();
            DataColumn ColDocumentSize = new DataColumn("Document Size in KB", System.Type.GetType("System.Int64"));
            DataColumn ColTotalDocumentSize = new DataColumn("Total Size including versions in KB", System.Type.GetType("System.Int64"));
            DataColumn ColDirectory = new DataColumn("Directory");
            DataColumn ColFileName = new DataColumn("File Name");
            DataColumn ColWebUrl = new DataColumn("Web Url");

            LibrarySizeInfo.Columns.Add(ColDocumentSize);
            LibrarySizeInfo.Columns.Add(ColTotalDocumentSize);
            LibrarySizeInfo.Columns.Add(ColFileName);
            LibrarySizeInfo.Columns.Add(ColDirectory);
            LibrarySizeInfo.Columns.Add(ColWebUrl);

            // One output row is made for each input row, in the same order; an empty input gives
            // an empty table that still has its columns.
            foreach (DataRow row in table.Rows)
            {
                DataRow newRowToAdd = LibrarySizeInfo.NewRow();
                // Sizes go through ConvertBytestoKB, so 1536 bytes becomes 1.5, which
                // Convert.ToInt64 rounds to the even whole number 2.
                newRowToAdd["Document Size in KB"] = ConvertBytestoKB(Convert.ToInt64(row["Size"]));
                newRowToAdd["Total Size including versions in KB"] = ConvertBytestoKB(Convert.ToInt64(row["TotalSize"]));
                newRowToAdd["Directory"] = row["Directory"];
                newRowToAdd["File Name"] = row["LeafName"];
                newRowToAdd["Web Url"] = row["WebUrl"];
                LibrarySizeInfo.Rows.Add(newRowToAdd);
            }
            return LibrarySizeInfo;
        }

        //process the lists and libraries and row data
        public DataTable processListLibraryStatsInfo(DataTable table)
        {
            // Same reshaping as processDocumentStatsInfo, but the size is in MB. It also needs
            // Title, ItemCount and ListGuid columns in the input.
            DataTable ListInfo = new DataTable();
            DataColumn ColTitle = new DataColumn("Title");
            DataColumn ColListSize = new DataColumn("Size in MB", System.Type.GetType("System.Int64"));
            DataColumn ColItemCount = new DataColumn("Total Items or Files", System.Type.GetType("System.Int32"));
            DataColumn ColDirectory = new DataColumn("Directory");
            DataColumn ColLeafName = new DataColumn("Leaf Name");
            DataColumn ColWebUrl = new DataColumn("Web Url");
            DataColumn ColListGuid = new DataColumn("List Guid");

            ListInfo.Columns.Add(ColTitle);
            ListInfo.Columns.Add(ColListSize);
            ListInfo.Columns.Add(ColItemCount);
            ListInfo.Columns.Add(ColLeafName);
            ListInfo.Columns.Add(ColDirectory);
            ListInfo.Columns.Add(ColWebUrl);
            ListInfo.Columns.Add(ColListGuid);

            foreach (DataRow row in table.Rows)
            {
                DataRow newRowToAdd = ListInfo.NewRow();
                newRowToAdd["Title"] = row["Title"];
                // List sizes are whole megabytes, so any list under half a megabyte shows as 0.
                newRowToAdd["Size in MB"] = ConvertBytestoMB(Convert.ToInt64(row["Size"]));
                // ItemCount is copied as is into an Int32 column, so the input value must be
                // convertible to Int32.
                newRowToAdd["Total Items or Files"] = row["ItemCount"];
                newRowToAdd["Directory"] = row["Directory"];
                newRowToAdd["Leaf Name"] = row["LeafName"];
                newRowToAdd["Web Url"] = row["WebUrl"];
                newRowToAdd["List Guid"] = row["ListGuid"];
                ListInfo.Rows.Add(newRowToAdd);
            }
            return ListInfo;
        }

        /// <summary>
        /// Divides by 1048576 (2^20), rounds to two decimals, then Convert.ToInt64 rounds to a
        /// whole number, halves going to even. So 3670016 bytes (3.5 MB) gives 4, and 2621440 bytes
        /// (2.5 MB) gives 2.
        /// </summary>
        public long ConvertBytestoMB(long bytes)
        {
            decimal tempData = decimal.Divide(bytes, 1048576);
            // Rounding happens twice: 2.501 first becomes 2.50 and then 2, whereas rounding once
            // would give 3.
            long megaBytes = Convert.ToInt64(decimal.Round(tempData, 2));
            return megaBytes;
        }

        //This method will convert number of bytes into Kilobytes
        public long ConvertBytestoKB(long bytes)
        {
            // Same two-step rounding as ConvertBytestoMB but with 1024: 2560 bytes is 2.5 KB and
            // returns 2, while 3584 bytes is 3.5 KB and returns 4.
            decimal tempdata = decimal.Divide(bytes, 1024);
            long KiloBytes = Convert.ToInt64(decimal.Round(tempdata, 2));
            return KiloBytes;
        }

        //This method will return the size of a content database in Megabytes
        public long GetContentDBSize(SPContentDatabase contentDatabase)
        {
            // DiskSizeRequired is converted to Int64 before the MB conversion, so the result is a
            // whole number of megabytes.
            return ConvertBytestoMB(Convert.ToInt64(contentDatabase.DiskSizeRequired));
        }

        //This method will return the size of all documents in a web in Kilobytes
        public double FindSizeOfDocumentsInWeb(SPWeb web)
        {
            // Accumulates in a double and returns kilobytes without rounding, so 1536 bytes in
            // total gives 1.5.
            double size = 0;
            // Files in the web's root folder are added first, before any folder is visited.
            foreach (SPFile file in web.Files)
            {
                size += file.Length;
            }
            // Walks the folder tree with an explicit stack instead of recursion. Every subfolder
            // found is pushed and later popped, so files at every depth are counted; the visiting
            // order does not change the sum.
            Stack<SPFolder> folders = new Stack<SPFolder>();
            foreach (SPFolder folder in web.Folders)
            {
                folders.Push(folder);
            }
            while (folders.Count > 0)
            {
                SPFolder folder = folders.Pop();
                foreach (SPFile file in folder.Files)
                {
                    // Length is the size of each file's current content, added once for each file
                    // reached.
                    size += file.Length;
                }
                foreach (SPFolder subFolder in folder.SubFolders)
                {
                    folders.Push(subFolder);
                }
            }
            return size / 1024;
        }

        //This method will convert number of bytes into Gigabytes
        public ulong ConvertBytestoGB(ulong bytes)
        {
            // Divides by 1073741824 (2^30) with the same two-step rounding, so 1610612736 bytes
            // (1.5 GB) returns 2.
            decimal tempdata = decimal.Divide(bytes, 1073741824);
            ulong GigaBytes = Convert.ToUInt64(decimal.Round(tempdata, 2));
            return GigaBytes;
        }

        /*This method will convert number of Bytes into
        a human-friendly format like: FormatBytes(94254)
        will return back '92.04 KB' */
        public string FormatBytes(long Bytes)
        {
            string result;
            decimal tempdata;
            // Picks the largest unit the value reaches, checking the largest first: 2048 bytes is
            // under 1048576 but at least 1024, so it prints "2 KB".
            if (Bytes >= 1073741824)
            {
                tempdata = decimal.Divide(Bytes, 1073741824);
                // The "##.##" pattern keeps at most two decimals and drops trailing zeros, so
                // exactly 1073741824 bytes prints "1 GB" and 1.5 GB prints "1.5 GB".
                result = String.Format("{0:##.##} GB", tempdata);
            }
            else if (Bytes >= 1048576)
            {
                tempdata = decimal.Divide(Bytes, 1048576);
                result = String.Format("{0:##.##} MB", tempdata);
            }
            else if (Bytes >= 1024)
            {
                tempdata = decimal.Divide(Bytes, 1024);
                // For 94254 bytes, 94254 / 1024 is about 92.044, which formats as "92.04 KB".
                result = String.Format("{0:##.##} KB", tempdata);
            }
            else if ((Bytes > 0) & (Bytes < 1024))
            {
                tempdata = (decimal)Bytes;
                result = String.Format("{0:##.##} Bytes", tempdata);
            }
            else
            {
                // Zero and every negative count land here and print "0 Bytes".
                result = "0 Bytes";
            }
            return result;
        }
        #endregion
    }
}
