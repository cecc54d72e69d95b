/*
 * Builds a Windows Forms inventory of a SharePoint web application. On load it fills the
 * web-application picker and opens a fresh error log; later calls fill list boxes and DataTables
 * from the chosen web application's content databases, site collections and usage reports.
 * LoadSiteCollections either lists site collections from the selected databases, handing each
 * collection to BuildSiteCollectionsList, or lists only locked ones. populateWebUsageData adds
 * each site's last-month usage rows into form-level running totals, which populateWebUsageSummary
 * then shows as a one-row table; PopulatePortalStats builds a similar table from a second set of
 * totals. Most failures are passed to ErrorLog, and the loop moves on to the next database, site
 * or row, so one bad item is skipped rather than ending the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;

namespace SharPointInventory
{
    public partial class MainForm : Form
    {
        int siteCount = 0;
        int backgroundProcessCount = 0;
        string progressStatus = string.Empty;
        /// <summary>
        /// Created in MainForm_Load, and LoadContentDBDetails uses it with no null check, so that
        /// method needs the form to have loaded first.
        /// </summary>
        Helper helper;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the moment the form
        /// object was built, not when it was first shown.
        /// </summary>
        DateTime startDate = DateTime.Now;
        string webAppUrl = string.Empty;
        SPWebApplication webApp = null;
        /// <summary>
        /// Opened in MainForm_Load on a relative path, so Error.log is created in the process's
        /// current directory rather than beside the executable.
        /// </summary>
        StreamWriter logFile = null;
        string dbName = string.Empty;
        string LargeSiteSize = string.Empty;
        /// <summary>
        /// Names of the content databases to read site collections from; an entry "All Databases"
        /// makes LoadSiteCollections take every site collection of the web application instead of
        /// matching names.
        /// </summary>
        List<string> selectedDatabasesList = new List<string>();
        string selectedDatabasesId = string.Empty;
        Microsoft.Office.Interop.Excel.ApplicationClass excelApp = null;
        DataTable tableSiteCollectionStorageInfo;
        DataTable tableListVersionInfo;
        DataTable tableListLargeLists;
        DataTable tableEmptyLists;
        DataTable tableSiteACLs;
        DataTable tableDatabasesInfo;
        DataTable tableSiteSolutions;
        DataTable tableListTemplates;
        DataTable tableSiteUsage;
        DataTable tableLargeSharePointStorageInfo;
        DataColumn colUSite;
        DataColumn colUDiscussionStorage;
        DataColumn colUHits;
        DataColumn colURecentMonth;
        DataColumn colUStorage;
        DataColumn colURecentDayHits;
        DataColumn colUBandWidth;
        DataColumn colLastContentModified;
        DataColumn colLastSecurityModified;
        DataColumn colUDatabase;
        DataRow uRow;
        DataTable tablePortalUsageStats;
        DataColumn vColHits;
        DataColumn vColVisits;
        DataColumn vColStorage;
        DataColumn vColBandwidth;
        DataColumn vColRecentMonth;
        DataColumn vColDiscussionStorage;
        /// <summary>
        /// vRow and webUsageRow hold the row last built by their methods; each call makes a new
        /// table and row instead of adding to the old ones.
        /// </summary>
        DataRow vRow;
        DataTable tableUnGhostedPages = null;
        DataTable tableCheckedOutDocs = null;
        DataTable webUsageTable;
        DataColumn webUsageHits;
        DataColumn webUsageRecentMonthHits;
        DataColumn webUsageRecentDayHits;
        DataRow webUsageRow;
        string _portalUrl = string.Empty;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read by PopulatePortalStats exactly as they stand when it is called; that method only
        /// reads them and adds nothing to them.
        /// </summary>
        long TotalHits;
        long TotalVisits;
        long TotalRecentMonth;
        long TotalStorage;
        long TotalBandwidth;
        long TotalDiscussionStorage;

        /// <summary>
        /// Running sums that populateWebUsageData adds to on every call and populateWebUsageSummary
        /// shows; populateWebUsageData does not reset them, so calling it for several sites in turn
        /// leaves their combined totals.
        /// </summary>
        long uwebTotalHits;
        long uwebTotalRecentMonth;
        long uwebTotalMostRecentDayHits;

        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabContentDatabases;
        System.Windows.Forms.ListBox listSiteCollection;
        System.Windows.Forms.ListBox listContentDB;
        System.Windows.Forms.TabPage tabPage8;
        System.Windows.Forms.DataGridView dataGridView5;
        System.Windows.Forms.TabPage tabPage9;
        System.Windows.Forms.DataGridView dataGridView6;
        System.Windows.Forms.TabPage tabPage10;
        System.Windows.Forms.DataGridView dataGridView7;
        System.Windows.Forms.TabPage tabPage11;
        System.Windows.Forms.DataGridView dataGridView8;
        System.Windows.Forms.TabPage tabPage12;
        System.Windows.Forms.DataGridView dataGridView9;
        System.Windows.Forms.TabPage tabSiteCollectionInfo;
        System.Windows.Forms.GroupBox groupBox6;
        System.Windows.Forms.TabControl tabControl4;
        System.Windows.Forms.TabPage tabPage19;
        System.Windows.Forms.DataGridView dataGridView10;
        System.Windows.Forms.TabPage tabPage20;
        System.Windows.Forms.DataGridView dataGridView11;
        System.Windows.Forms.TabPage tabPage21;
        System.Windows.Forms.DataGridView dataGridView12;
        System.Windows.Forms.TabPage tabPage22;
        System.Windows.Forms.DataGridView dataGridView15;
        System.Windows.Forms.TabPage tabPage23;
        System.Windows.Forms.DataGridView dataGridView16;
        System.Windows.Forms.TabControl tabControl5;
        System.Windows.Forms.TabPage tabPage24;
        System.Windows.Forms.DataGridView dataGridView17;
        System.Windows.Forms.TabPage tabPage25;
        System.Windows.Forms.DataGridView dataGridView18;
        System.Windows.Forms.TabPage tabPage26;
        System.Windows.Forms.DataGridView dataGridView19;
        System.Windows.Forms.TabPage tabPage27;
        System.Windows.Forms.DataGridView dataGridView20;
        System.Windows.Forms.TabPage tabPage28;
        System.Windows.Forms.DataGridView dataGridView21;
        System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        System.Windows.Forms.TabPage tabCustomizedPages;
        System.Windows.Forms.GroupBox groupBox9;
        System.Windows.Forms.TabControl tabControl3;
        System.Windows.Forms.TabPage tabPage14;
        System.Windows.Forms.TabPage tabPage15;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.Button btnGhostPages;
        System.Windows.Forms.CheckBox chkIncludeCustomizedPagesFromLibraries;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Button btnBackupUnGhostedPages;
        System.Windows.Forms.Button btnIdentifyUnGhostandCheckedOutFiles;
        System.Windows.Forms.GroupBox groupBox11;
        System.Windows.Forms.Button btnUnDoCheckOutFiles;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.RadioButton radioOverWriteCheckIn;
        System.Windows.Forms.RadioButton radioMinorCheckIn;
        System.Windows.Forms.RadioButton radioMajorCheckIn;
        System.Windows.Forms.Button btnForceCheckIn;
        System.Windows.Forms.GroupBox groupBox12;
        System.Windows.Forms.DataGridView dataGridCheckedOutDocs;
        System.Windows.Forms.TabPage tabCustomTemplates;
        System.Windows.Forms.DataGridView gridCustomSiteSolutions;
        System.Windows.Forms.TabPage tabSiteLocks;
        System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// Filled in both modes of LoadSiteCollections: with every listed site collection, or in
        /// ShowLockedSites mode with only the locked ones.
        /// </summary>
        System.Windows.Forms.ListBox cblistSiteCollectionstoLock;
        System.Windows.Forms.GroupBox groupBox7;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.TextBox txtNoofRecords;
        System.Windows.Forms.TabControl tabControl6;
        System.Windows.Forms.TabPage tabDocStats;
        System.Windows.Forms.DataGridView gridDocumentStats;
        System.Windows.Forms.TabPage tabDocLibraryStats;
        System.Windows.Forms.DataGridView gridDocumentLibraryStats;
        System.Windows.Forms.TabPage tabListStats;
        System.Windows.Forms.DataGridView gridListStats;
        System.Windows.Forms.RadioButton selectLockOperation;
        System.Windows.Forms.RadioButton selectShowLockedSites;
        System.Windows.Forms.TabPage tabSiteUsage;
        System.Windows.Forms.TabPage tabSitesInfo;
        System.Windows.Forms.DataGridView gridSiteTemplate;
        System.Windows.Forms.TabPage tabSiteCollection;
        System.Windows.Forms.GroupBox groupBox21;
        System.Windows.Forms.GroupBox groupBox19;
        System.Windows.Forms.Label lblSecondaryAdmin;
        System.Windows.Forms.Label label29;
        System.Windows.Forms.Label lblPrimaryAdmin;
        System.Windows.Forms.Label label26;
        System.Windows.Forms.Label lblSiteCollectionHits;
        System.Windows.Forms.Label label30;
        System.Windows.Forms.Label lblSiteDiscussionStorage;
        System.Windows.Forms.Label label38;
        System.Windows.Forms.Label lblSiteCollectionBandwidth;
        System.Windows.Forms.Label label36;
        System.Windows.Forms.Label lblSiteCollectionStorage;
        System.Windows.Forms.Label label34;
        System.Windows.Forms.Label lblSiteCollectionVisits;
        System.Windows.Forms.Label label32;
        System.Windows.Forms.Label lblQuota;
        System.Windows.Forms.Label label28;
        System.Windows.Forms.Label lblSecurityModified;
        System.Windows.Forms.Label label35;
        System.Windows.Forms.Label lblContentModified;
        System.Windows.Forms.Label label31;
        System.Windows.Forms.Label lblHostHeaderSite;
        System.Windows.Forms.Label label39;
        System.Windows.Forms.Label lblAnonymous;
        System.Windows.Forms.Label label33;
        System.Windows.Forms.Label lblAutomaticDeletion;
        System.Windows.Forms.Label label41;
        System.Windows.Forms.Label lblAllowRSSFeeds;
        System.Windows.Forms.Label label37;
        System.Windows.Forms.TabControl tabControl8;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Gets URLs only if chkDisplaySiteUsage is checked at the moment the site list is built;
        /// checking it afterwards adds nothing until the list is rebuilt.
        /// </summary>
        System.Windows.Forms.ListBox cbListSiteCollectionsforWebUsage;
        System.Windows.Forms.TabPage tabPage7;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.DataGridView dataGridPortalStats;
        System.Windows.Forms.DataGridView dataGridSiteUsageSummary;
        System.Windows.Forms.DataGridView dataGridWebUsageData;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.DataGridView gridWebUsageSummary;
        System.Windows.Forms.Label label40;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.DataGridView gridDailyUsageData;
        System.Windows.Forms.GroupBox groupBox18;
        System.Windows.Forms.Label label25;
        System.Windows.Forms.TextBox txtSiteLockStatus;
        System.Windows.Forms.RadioButton rbNoLock;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.TextBox txtLockComment;
        System.Windows.Forms.RadioButton rbPreventRead;
        System.Windows.Forms.RadioButton rbPreventWrite;
        System.Windows.Forms.Button btnLockSites;
        System.ComponentModel.BackgroundWorker backgroundWorker1;
        System.Windows.Forms.Timer timer1;
        System.Windows.Forms.Panel panel3;
        System.Windows.Forms.Label label50;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Label label49;
        System.Windows.Forms.ListBox listSites;
        System.Windows.Forms.DataGridView gridDatabasesInfo;
        /// <summary>
        /// BuildSiteCollectionsList only appends to this list, so LoadSiteCollections clears it
        /// before each rebuild.
        /// </summary>
        System.Windows.Forms.ListBox cbListSiteCollections;
        System.Windows.Forms.DataGridView gridCustomizedPages;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.Label label47;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.ComboBox cbListWebApps;
        System.Windows.Forms.GroupBox groupBox16;
        System.Windows.Forms.CheckBox chkDisplaySiteUsage;
        System.Windows.Forms.CheckBox chkDisplayTemplates;
        System.Windows.Forms.CheckBox chkDisplayLargeSites;
        System.Windows.Forms.CheckBox chkDisplayLargeACLS;
        System.Windows.Forms.CheckBox chkDisplayLargeLists;
        System.Windows.Forms.CheckBox chkDisplayLargeSharePointFolders;
        System.Windows.Forms.CheckBox chkDisplayUnlimitedListVersions;
        System.Windows.Forms.CheckBox chkIdentifyUnGhostedPages;
        System.Windows.Forms.Button btnIdentifyLargeObjects;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.CheckBox chkIncludeHiddenLargeList;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.CheckBox chkIncludeHiidenLists;
        System.Windows.Forms.TextBox txtLargeACLs;
        System.Windows.Forms.TextBox txtItemCountThreshold;
        System.Windows.Forms.TextBox txtLargeSiteSize;
        System.Windows.Forms.Button btnExportListTemplates;
        System.Windows.Forms.DataGridView gridListTemplates;
        System.Windows.Forms.Button btnExportSiteTemplates;
        System.Windows.Forms.ListBox listBox1;
        System.Windows.Forms.ListBox cbContentDabases;
        System.Windows.Forms.Label label19;
        System.Windows.Forms.TabPage tabWebApplicationInfo;
        System.Windows.Forms.TabControl tabControl2;
        System.Windows.Forms.TabPage tabPage3;
        System.Windows.Forms.Button btnExportLargeSitestoExcel;
        System.Windows.Forms.DataGridView gridSiteCollections;
        System.Windows.Forms.TabPage tabPage4;
        System.Windows.Forms.GroupBox groupBox5;
        System.Windows.Forms.Button btnExportListswithUnlimitedVersions;
        System.Windows.Forms.CheckBox chkForceMinorVersionLimit;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txtMajorwithMinorVersionLimit;
        System.Windows.Forms.TextBox txtSetMajorVersionLimit2;
        System.Windows.Forms.RadioButton rdMajorandMinorVersionLimit;
        System.Windows.Forms.RadioButton rdMajorVersionLLimit;
        System.Windows.Forms.Button btnLimitVersions;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.TextBox txtSetMajorVersionLimit1;
        System.Windows.Forms.DataGridView gridListVersionInfo;
        System.Windows.Forms.TabPage tabPage5;
        System.Windows.Forms.Button btnExportLargeListstoExcel;
        System.Windows.Forms.DataGridView gridLargeLists;
        System.Windows.Forms.TabPage tabPage6;
        System.Windows.Forms.Button btnExportSiteswithLargeACLs;
        System.Windows.Forms.ListBox listUniqueACLs;
        System.Windows.Forms.GroupBox groupBox8;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Button btnRemoveACLs;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.CheckBox chkDoNotRemoveADGroups;
        System.Windows.Forms.DataGridView gridSiteswithLargeACLs;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Label label48;
        System.Windows.Forms.Label toolStripStatusLabel1;
        System.Windows.Forms.Label toolStripStatusLabelTime;
        System.Windows.Forms.StatusStrip statusStrip1;
        System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;

        public MainForm()
        {


            InitializeComponent();
        }


        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {

                // The helper is made first because the web-application list comes from it, and
                // later loaders reuse this same instance.
                helper = new Helper();

                ListItemCollection lstItems = helper.GetWebApplicationList();

                // Each ListItem is added as an object, so code that reads the selection later gets
                // back the ListItem with both its text and its value.
                foreach (ListItem item in lstItems)
                {
                    cbListWebApps.Items.Add(item);
                }

                // Any earlier Error.log is removed before a new one is opened, so the log holds
                // only this run's errors.
                if (File.Exists("Error.log"))
                {
                    File.Delete("Error.log");
                }

                logFile = new StreamWriter("Error.log");



            }
            catch (Exception ex)
            {


                // Failures here are shown but not logged, because the helper and the
                // web-application list are set up before logFile is opened and an error from them
                // comes before any log exists.
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// strPopulateWhat picks the mode. An empty string or "All" rebuilds all three site lists
        /// from the chosen databases. "ShowLockedSites" refills only the lock list with locked site
        /// collections. Any other value leaves every list as it was.
        /// </summary>
        public void LoadSiteCollections(SPWebApplication webApp, string strPopulateWhat)
        {
            SPSiteCollection siteCol = null;

            try
            {

                if (strPopulateWhat == "" || strPopulateWhat == "All")
                {
                    // All three lists are cleared before the loop because BuildSiteCollectionsList
                    // only appends to them.
                    cbListSiteCollections.Items.Clear();
                    cblistSiteCollectionstoLock.Items.Clear();
                    cbListSiteCollectionsforWebUsage.Items.Clear();

                    foreach (SPContentDatabase db in webApp.ContentDatabases)
                    {
                        try
                        {

                            // The check sits inside the database loop, so "All Databases" takes
                            // the whole web application's site collections on the first database
                            // and returns. If the web application has no content databases, the
                            // loop body never runs and the lists stay empty.
                            if (selectedDatabasesList.Contains("All Databases"))
                            {
                                siteCol = webApp.Sites;
                                BuildSiteCollectionsList(siteCol);
                                return;
                            }

                            // Otherwise databases are matched by name: a database not in the list
                            // is skipped, and picking two databases appends the site collections
                            // of both, in the order the web application lists its databases.
                            if (selectedDatabasesList.Contains(db.Name))
                            {
                                siteCol = db.Sites;
                                BuildSiteCollectionsList(siteCol);
                            }



                        }
                        catch (Microsoft.SharePoint.SPException ex)
                        {
                            ErrorLog("Error Module chkShowSitesfromDBs_CheckedChanged - " + ex.Message);

                        }
                        catch (Exception ex)
                        {
                            ErrorLog("Error Module chkShowSitesfromDBs_CheckedChanged - " + ex.Message);

                        }
                    }
                }
                else if (strPopulateWhat == "ShowLockedSites")
                {

                    // In this mode only the lock list is cleared and refilled; the site list and
                    // the web usage list keep their contents.
                    cblistSiteCollectionstoLock.Items.Clear();

                    siteCol = webApp.Sites;

                    foreach (SPSite site in siteCol)
                    {
                        // The URL is read before the try so the catch handlers can still add it to
                        // the list. If reading Url itself throws, the outer catch ends the whole
                        // scan, not just this site.
                        string siteUrl = site.Url;
                        try
                        {
                            // A site collection counts as locked if reads are locked, writes are
                            // locked or it is read-only; one flag is enough, e.g. a site with only
                            // WriteLocked set is listed.
                            if (site.ReadLocked || site.WriteLocked || site.ReadOnly)
                            {
                                cblistSiteCollectionstoLock.Items.Add(new System.Web.UI.WebControls.ListItem(siteUrl, siteUrl));
                                cblistSiteCollectionstoLock.Update();
                            }

                        }
                        catch (System.ApplicationException ax)
                        {
                            // When reading the flags throws an ApplicationException whose message
                            // contains "blocked", the site is listed as locked anyway. Any other
                            // failure is only logged, and the site is left out.
                            if (ax.Message.Contains("blocked"))
                            {
                                cblistSiteCollectionstoLock.Items.Add(new System.Web.UI.WebControls.ListItem(siteUrl, siteUrl));
                                cblistSiteCollectionstoLock.Update();
                            }

                        }
                        catch (Exception ex)
                        {
                            ErrorLog("Error occurred on method LoadSiteCollections - " + ex.Message);
                        }


                        // Dispose comes after the handlers, so each SPSite the enumeration hands
                        // out is released whether its check worked or failed.
                        site.Dispose();
                    }

                }

            }
            catch (Microsoft.SharePoint.SPException ex)
            {
                ErrorLog("Error occurred on method LoadSiteCollections - " + ex.Message);
            }
            catch (Exception ex)
            {
                ErrorLog("Error occurred on method LoadSiteCollections - " + ex.Message);
            }

        }

        /// <summary>
        /// Appends each site collection's URL, as both text and value of a ListItem, to the site
        /// list and the lock list, and to the web usage list only while chkDisplaySiteUsage is
        /// checked. A failure on one site is logged and the loop goes on. Lists filled before the
        /// failing step keep their entry, so the three lists can differ by that site.
        /// </summary>
        private void BuildSiteCollectionsList(SPSiteCollection siteCollection)
        {

            foreach (SPSite site in siteCollection)
            {
                try
                {
                    string siteUrl = site.Url;

                    cbListSiteCollections.Items.Add(new System.Web.UI.WebControls.ListItem(siteUrl, siteUrl));

                    // Update repaints the list box at once, so URLs appear while the loop is still
                    // running on the UI thread instead of all at the end.
                    cbListSiteCollections.Update();

                    if (chkDisplaySiteUsage.Checked)
                    {
                        cbListSiteCollectionsforWebUsage.Items.Add(new System.Web.UI.WebControls.ListItem(siteUrl, siteUrl));

                        cbListSiteCollectionsforWebUsage.Update();
                    }

                    cblistSiteCollectionstoLock.Items.Add(new System.Web.UI.WebControls.ListItem(siteUrl, siteUrl));

                    cblistSiteCollectionstoLock.Update();


                }
                catch (Microsoft.SharePoint.SPException ex)
                {
                    ErrorLog(ex.Message);
                }
                catch (Exception ex)
                {
                    ErrorLog("Error occurred on method LoadSiteCollections - " + ex.Message);
                }

                // Each SPSite from the enumeration is disposed after its URL is taken, even if
                // adding it failed.
                site.Dispose();
            }

        }

        /// <summary>
        /// Only SPException is caught for each database; any other exception, such as a column name
        /// the table lacks, leaves the method, and the table keeps only the rows added before it.
        /// </summary>
        public void LoadContentDBDetails(SPWebApplication webApp)
        {


            // A new table replaces the previous one on every call, so rows do not pile up when the
            // web application is loaded again.
            tableDatabasesInfo = helper.CreateTabletoStoreDatabaseInfo();

            foreach (SPContentDatabase spdb in webApp.ContentDatabases)
            {
                try
                {
                    // The row joins the table only at Rows.Add, so a database whose properties
                    // fail to read leaves no partial row behind.
                    DataRow row = tableDatabasesInfo.NewRow();
                    row["Name"] = spdb.Name;
                    // The required backup size is read in bytes and passed through the helper's
                    // conversion before it is stored.
                    row["Disk size required to backup in GB"] = helper.ConvertBytestoGB(spdb.DiskSizeRequired);
                    row["Current SiteCount"] = spdb.CurrentSiteCount;
                    row["Warning SiteCount"] = spdb.WarningSiteCount;
                    row["Maximum SiteCount"] = spdb.MaximumSiteCount;
                    row["SQLServer Instance"] = spdb.Server;
                    row["Status"] = spdb.Status;
                    // The database Id is stored as its string form, not as a Guid.
                    row["ID"] = spdb.Id.ToString();

                    tableDatabasesInfo.Rows.Add(row);
                }
                catch (Microsoft.SharePoint.SPException ex)
                {
                    ErrorLog(ex.Message);
                }
            }

        }


        /// <summary>
        /// Builds a new one-row table from the six portal totals and keeps it in
        /// tablePortalUsageStats; this method does not bind it to any grid.
        /// </summary>
        private void PopulatePortalStats()
        {
            try
            {


                tablePortalUsageStats = new DataTable();

                // No DataType is set on these columns, so each defaults to string, and the long
                // totals are stored as text, e.g. 1500 becomes "1500".
                vColBandwidth = new DataColumn();
                vColBandwidth.ColumnName = "TotalBandwidth";

                vColDiscussionStorage = new DataColumn();
                vColDiscussionStorage.ColumnName = "TotalDiscussionStorage";

                vColHits = new DataColumn();
                vColHits.ColumnName = "TotalHits";

                vColStorage = new DataColumn();
                vColStorage.ColumnName = "TotalStorage";

                vColVisits = new DataColumn();
                vColVisits.ColumnName = "TotalVisits";

                vColRecentMonth = new DataColumn();
                vColRecentMonth.ColumnName = "TotalRecentMonth";

                // The table's column order follows these Add calls, not the order the columns were
                // created in: hits, visits, recent month, storage, bandwidth, discussion storage.
                tablePortalUsageStats.Columns.Add(vColHits);
                tablePortalUsageStats.Columns.Add(vColVisits);
                tablePortalUsageStats.Columns.Add(vColRecentMonth);
                tablePortalUsageStats.Columns.Add(vColStorage);
                tablePortalUsageStats.Columns.Add(vColBandwidth);
                tablePortalUsageStats.Columns.Add(vColDiscussionStorage);

                vRow = tablePortalUsageStats.NewRow();

                vRow["TotalHits"] = TotalHits;
                vRow["TotalVisits"] = TotalVisits;

                vRow["TotalRecentMonth"] = TotalRecentMonth;
                vRow["TotalStorage"] = TotalStorage;
                vRow["TotalBandwidth"] = TotalBandwidth;
                vRow["TotalDiscussionStorage"] = TotalDiscussionStorage;

                tablePortalUsageStats.Rows.Add(vRow);

            }
            catch (Exception ex)
            {
                // A failure is both logged and shown, and tablePortalUsageStats may be left
                // holding a table without its row.
                ErrorLog("Error occurred on method PopulatePortalStats - " + ex.Message);
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Only reads the three running totals, so it reflects every populateWebUsageData call made
        /// so far and should be called after the chosen sites have been added.
        /// </summary>
        private void populateWebUsageSummary()
        {
            try
            {

                // The grid is detached first, so if building the new table fails it shows nothing
                // rather than the old summary.
                gridWebUsageSummary.DataSource = null;

                webUsageTable = new DataTable();

                webUsageHits = new DataColumn();
                webUsageHits.ColumnName = "Total Hits";

                webUsageRecentMonthHits = new DataColumn();
                webUsageRecentMonthHits.ColumnName = "Recent Month Hits";

                webUsageRecentDayHits = new DataColumn();
                webUsageRecentDayHits.ColumnName = "Most Recent Day Hits";


                webUsageTable.Columns.Add(webUsageHits);
                webUsageTable.Columns.Add(webUsageRecentMonthHits);
                webUsageTable.Columns.Add(webUsageRecentDayHits);


                webUsageRow = webUsageTable.NewRow();

                // The summary's column names differ from the report's, e.g. the report's "Recent
                // Month" sum lands in "Recent Month Hits".
                webUsageRow["Total Hits"] = uwebTotalHits;
                webUsageRow["Recent Month Hits"] = uwebTotalRecentMonth;
                webUsageRow["Most Recent Day Hits"] = uwebTotalMostRecentDayHits;

                webUsageTable.Rows.Add(webUsageRow);

                gridWebUsageSummary.DataSource = webUsageTable;


            }
            catch (Exception ex)
            {
                ErrorLog("Error occurred on method populateWebUsageSummary - " + ex.Message);
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Loads last month's per-URL usage report for the web at siteUrl into dataGridWebUsageData
        /// and adds each row's counts to the uweb totals. The totals grow across calls: if one
        /// site's rows add 30 hits and a second site's add 120, uwebTotalHits ends at 150.
        /// </summary>
        private void populateWebUsageData(string siteUrl)
        {

            DataTable dtBasic;
            try
            {
                dtBasic = null;

                // Cleared first, so if the report cannot be read the grid stays empty instead of
                // still showing the previous site.
                dataGridWebUsageData.DataSource = null;

                // Each using block disposes its object even when an inner step throws. The
                // innermost handlers catch failures while reading the report, the middle ones
                // failures from OpenWeb, and the outer one, which also shows a message box,
                // failures from the SPSite constructor.
                using (SPSite site = new SPSite(siteUrl))
                {
                    try
                    {
                        using (SPWeb web = site.OpenWeb())
                        {
                            try
                            {
                                // A null report leaves the grid empty and the totals unchanged.
                                dtBasic = web.GetUsageData(SPUsageReportType.url, SPUsagePeriodType.lastMonth);

                                if (dtBasic != null)
                                {
                                    foreach (DataRow _row in dtBasic.Rows)
                                    {
                                        // If a column is missing or a value will not convert, the
                                        // empty catch skips the rest of that row only; amounts
                                        // already added from the same row stay in the totals.
                                        try
                                        {
                                            // A DataRow returns DBNull, not null, for an empty
                                            // cell, so each check skips that cell alone. The
                                            // values are converted to long, like the totals.
                                            if (_row["Total Hits"] != DBNull.Value)
                                                uwebTotalHits += Convert.ToInt64(_row["Total Hits"]);
                                            if (_row["Recent Month"] != DBNull.Value)
                                                uwebTotalRecentMonth += Convert.ToInt64(_row["Recent Month"]);
                                            if (_row["Most Recent Day Hits"] != DBNull.Value)
                                                uwebTotalMostRecentDayHits += Convert.ToInt64(_row["Most Recent Day Hits"]);
                                        }
                                        catch { }
                                    }
                                    // Bound after the sums are taken, so the grid shows the report
                                    // table unchanged, with its own column names.
                                    dataGridWebUsageData.DataSource = dtBasic;
                                }
                            }
                            catch (Microsoft.SharePoint.SPException ex)
                            {
                                ErrorLog("Error occurred on method populateWebUsageData - " + ex.Message);
                            }
                            catch (Exception ex)
                            {
                                ErrorLog("Error occurred on method populateWebUsageData - " + ex.Message);
                            }
                        }
                    }
                    catch (Microsoft.SharePoint.SPException ex)
                    {
                        ErrorLog("Error occurred on method populateWebUsageData - " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog("Error occurred on method populateWebUsageData - " + ex.Message);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                ErrorLog("Error occurred on method populateWebUsageData - " + ex.Message);
            }

        }



        /// <summary>
        /// Follows the same steps as populateWebUsageData but asks for the day period and only
        /// binds the result to gridDailyUsageData, adding nothing to the running totals. Its outer
        /// handler shows the message without logging it.
        /// </summary>
        private void populateDailyWebUsageData(string siteUrl)
        {
            DataTable dtBasic;

            try
            {
                dtBasic = null;

                gridDailyUsageData.DataSource = null;

                using (SPSite site = new SPSite(siteUrl))
                {
                    try
                    {
                        using (SPWeb web = site.OpenWeb())
                        {
                            try
                            {
                                // The day period gives a separate report from the last-month one
                                // used for the totals, so this grid and the summary are not
                                // expected to agree.
                                dtBasic = web.GetUsageData(SPUsageReportType.url, SPUsagePeriodType.day);

                                if (dtBasic != null)
                                {

                                    gridDailyUsageData.DataSource = dtBasic;
                                }
                            }
                            catch (Microsoft.SharePoint.SPException ex)
                            {
                                ErrorLog("Error occurred on populateDailyWebUsageData - " + ex.Message);
                            }
                            catch (Exception ex)
                            {
                                ErrorLog("Error occurred on populateDailyWebUsageData - " + ex.Message);
                            }
                        }
                    }
                    catch (Microsoft.SharePoint.SPException ex)
                    {
                        ErrorLog("Error occurred on populateDailyWebUsageData - " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog("Error occurred on populateDailyWebUsageData - " + ex.Message);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// The row is added only if every field can be read. Any failure is logged, and that list
        /// is missing from the table. The table must already have
        /// the four columns named below.
        /// </summary>
        private void AddRowstoListTable(SPList list, DataTable table, string webUrl)
        {
            try
            {

                DataRow row = table.NewRow();
                row["List Name"] = list.Title;
                // The site URL comes from the caller, not from the list, so each row shows
                // whatever URL the caller passed in.
                row["Site Url"] = webUrl;
                row["Total Items"] = list.ItemCount;
                row["Last Item Modified Date"] = list.LastItemModifiedDate;
                table.Rows.Add(row);
            }
            catch (Exception ex)
            {
                ErrorLog("Error occurred on method AddRowstoListTable - " + ex.Message);
            }
        }
    }
}
