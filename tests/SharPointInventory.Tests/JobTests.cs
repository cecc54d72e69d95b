/*
 * Drives the main form through the Ui base class against the farm model that the SharePoint stubs
 * read. Each test starts the form, fills boxes, ticks options and runs a scan or presses a job
 * button. It then checks grid columns and list items, or reopens sites through SPSite to see what
 * a job changed in the model. The site constants A and B belong to DB_A and C to DB_B, as the
 * database tests show. Jobs that change the model (removing users, limiting versions, ghosting,
 * checking in, locking) are checked by reading the changed element back and, where asserted, that
 * a row left unselected kept its state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.SharePoint;
using Xunit;

namespace SharPointInventory.Tests
{
    /// <summary>One test a job, each driving the shown form as a user does.</summary>
    public class JobTests : Ui
    {
        const string A = "http://test", B = "http://test/sites/b", C = "http://test/sites/c";

        [Fact]
        public void StartListsTheWebApplications()
        {
            // Starts without choosing a web application, so the box shows the list as loaded; each
            // entry joins title and URL with " * ", the form Helper.ReturnWebAppURL cuts back to
            // the URL.
            Start(chooseApp: false);
            Assert.Equal(new[] { "Portal * http://test/", "Extranet * http://extranet/" }, Items("cbListWebApps"));
        }

        [Fact]
        public void ChosenDatabaseLimitsTheSites()
        {
            Start();
            // The database box leads with an All Databases entry ahead of the chosen application's
            // databases.
            Assert.Equal(new[] { "All Databases", "DB_A", "DB_B" }, Items("cbContentDabases"));
            Choose("cbContentDabases", "DB_B");
            Scan();
            // Choosing DB_B narrows both the site collection box and the usage summary to DB_B's
            // four collections, in the same order.
            var dbB = new[] { C, "http://test/sites/r1", "http://test/sites/r2", "http://test/sites/l" };
            Assert.Equal(dbB, Items("cbListSiteCollections"));
            Assert.Equal(dbB, Col("dataGridSiteUsageSummary", "SiteCollection URL"));
        }

        [Fact]
        public void ScanFillsEachReportByItsThreshold()
        {
            Start();
            // Thresholds low enough that A (300 MB) and B (150 MB) both count as large, as the CSV
            // test shows; the ACL limit of 3 catches A, whose four users the ACL test lists, but
            // not B.
            Enter("txtLargeSiteSize", "100");
            Enter("txtItemCountThreshold", "100");
            Enter("txtLargeACLs", "3");
            Scan("chkDisplayLargeSites", "chkDisplayUnlimitedListVersions", "chkDisplayLargeLists", "chkDisplayLargeACLS", "chkDisplayTemplates");
            Assert.Equal(new[] { A, B }, Col("gridSiteCollections", "Site Url"));
            // Only lists without a version limit appear: Unlimited does, while the lists named
            // Capped and Hidden Versions are left out.
            var versions = Col("gridListVersionInfo", "List Name");
            Assert.Contains("Unlimited", versions);
            Assert.DoesNotContain("Capped", versions);
            Assert.DoesNotContain("Hidden Versions", versions);
            Assert.Equal(new[] { "Big", "Medium" }, Col("gridLargeLists", "List Name"));
            // The empty-lists grid fills in the same scan, one row per empty list with the URL of
            // its own web, here the root web and its sub web.
            Assert.Equal(new[] { "Empty", "Sub Empty" }, Col("gridEmptyLists", "List Name"));
            Assert.Equal(new[] { A, A + "/sub" }, Col("gridEmptyLists", "Site Url"));
            var acls = Col("gridSiteswithLargeACLs", "Sites with large number of ACLs");
            Assert.Contains(A, acls);
            Assert.DoesNotContain(B, acls);
            Assert.Equal(new[] { "a.wsp" }, Col("gridCustomSiteSolutions", "Name"));
            Assert.Contains("Tpl.stp", Col("gridListTemplates", "Template Name"));
            // Six rows: the two collections of DB_A plus the four of DB_B, matching the database
            // site counts checked below.
            Assert.Equal(6, Col("dataGridSiteUsageSummary", "SiteCollection URL").Count);
            Assert.Equal("150", Col("dataGridSiteUsageSummary", "Hits")[1]);
            // The portal totals grid holds a single row for the whole scan.
            Assert.Equal("150", Col("dataGridPortalStats", "TotalHits").Single());
            Assert.Equal("15", Col("dataGridPortalStats", "TotalVisits").Single());
            Assert.Equal(new[] { "DB_A", "DB_B" }, Col("gridDatabasesInfo", "Name"));
            Assert.Equal(new[] { "2", "4" }, Col("gridDatabasesInfo", "Current SiteCount"));
        }

        [Fact]
        public void DatabaseRowListsItsSites()
        {
            Start();
            Scan();
            // Clicking a database row fills listSites with that database's collections, here B
            // before A.
            ClickRow("gridDatabasesInfo", "Name", "DB_A");
            Assert.Equal(new[] { B, A }, Items("listSites"));
        }

        [Fact]
        public void ChosenSiteCollectionFillsItsPage()
        {
            Start();
            Scan();
            // The row count is set before the site is chosen, since choosing it is what fills the
            // storage grids.
            Enter("txtNoofRecords", "10");
            Choose("cbListSiteCollections", A);
            // Choosing A fills its page. The quota shows raw bytes (1073741824 is 1024³). The
            // storage grids come largest first, so inner.docx is the largest file and Big the
            // largest list.
            Assert.Equal(@"T\admin", C<Label>("lblPrimaryAdmin").Text);
            Assert.Equal("1073741824", C<Label>("lblQuota").Text);
            Assert.Equal("150", C<Label>("lblSiteCollectionHits").Text);
            Assert.Equal("inner.docx", Col("gridDocumentStats", "File Name")[0]);
            // Only Pages counts as a document library here; other lists go to gridListStats.
            Assert.Equal(new[] { "Pages" }, Col("gridDocumentLibraryStats", "Title"));
            Assert.Equal("Big", Col("gridListStats", "Title")[0]);
            // One template row per web of the collection, the root web first and then its sub web.
            Assert.Equal(new[] { A, A + "/sub" }, Col("gridSiteTemplate", "Site URL"));
        }

        [Fact]
        public void AclRowListsThatSitesUsers()
        {
            Start();
            Enter("txtLargeACLs", "3");
            Scan("chkDisplayLargeACLS");
            // Clicking r2 first and then A shows the user list is replaced, not added to: only A's
            // four users remain, with the system account first.
            ClickRow("gridSiteswithLargeACLs", "Sites with large number of ACLs", "http://test/sites/r2");
            ClickRow("gridSiteswithLargeACLs", "Sites with large number of ACLs", A);
            Assert.Equal(new[] { "System Account", "Admin", "Ann", "Staff" }, Items("listUniqueACLs"));
        }

        [Fact]
        public void RemovingUsersKeepsSystemAdminsAndTickedGroups()
        {
            // Reads the site users afresh through a new SPSite, so the result shows what the
            // removal took out of the site element.
            string Users(string site) => string.Join(",", new SPSite(site).RootWeb.SiteUsers.Select(u => u.Name));
            Start();
            // First pass: DB_B, a limit of 5 and AD groups protected; r1 keeps the system account,
            // Boss and the group Group1.
            Choose("cbContentDabases", "DB_B");
            Enter("txtLargeACLs", "5");
            Scan("chkDisplayLargeACLS");
            Tick("chkDoNotRemoveADGroups");
            Press("btnRemoveACLs");
            Assert.Equal("System Account,Boss,Group1", Users("http://test/sites/r1"));

            // Second pass rescans with a limit of 3 and the group box cleared, which leaves r2
            // with the system account and Chief only.
            Enter("txtLargeACLs", "3");
            Scan("chkDisplayLargeACLS");
            Tick("chkDoNotRemoveADGroups", false);
            Press("btnRemoveACLs");
            Assert.Equal("System Account,Chief", Users("http://test/sites/r2"));
        }

        [Fact]
        public void VersionLimitsReachTheLists()
        {
            // Formats a list of C as major limit/major-with-minor limit/minor versions enabled,
            // read from the model after each press.
            string Limits(string list) { var l = List(C, list); return $"{l.MajorVersionLimit}/{l.MajorWithMinorVersionsLimit}/{l.EnableMinorVersions}"; }
            Start();
            Choose("cbContentDabases", "DB_B");
            Scan("chkDisplayUnlimitedListVersions");
            Assert.Equal(new[] { "V1", "V2" }, Col("gridListVersionInfo", "List Name"));

            // A major-only limit of 10 reaches both lists; V1 keeps minor versions on and V2 keeps
            // them off.
            Tick("rdMajorVersionLLimit");
            Enter("txtSetMajorVersionLimit1", "10");
            Press("btnLimitVersions");
            Assert.Equal("10/0/True", Limits("V1"));
            Assert.Equal("10/0/False", Limits("V2"));

            // The 7/3 major-and-minor limit changes only V1, the list with minor versions enabled;
            // V2 stays 10/0/False.
            Tick("rdMajorandMinorVersionLimit");
            Enter("txtSetMajorVersionLimit2", "7");
            Enter("txtMajorwithMinorVersionLimit", "3");
            Press("btnLimitVersions");
            Assert.Equal("7/3/True", Limits("V1"));
            Assert.Equal("10/0/False", Limits("V2"));

            // With the force box ticked, the 6/2 limit reaches V2 and turns its minor versions on,
            // while V1 stays at 7/3.
            Tick("chkForceMinorVersionLimit");
            Enter("txtSetMajorVersionLimit2", "6");
            Enter("txtMajorwithMinorVersionLimit", "2");
            Press("btnLimitVersions");
            Assert.Equal("7/3/True", Limits("V1"));
            Assert.Equal("6/2/True", Limits("V2"));
        }

        [Fact]
        public void CsvExportWritesItsReport()
        {
            Start();
            Enter("txtLargeSiteSize", "100");
            Scan("chkDisplayLargeSites");
            // The report lands next to the executable under a name that only starts with
            // Report_LargeSiteCollections, so it is picked by write time. A second of slack covers
            // timestamp rounding, and Single fails if no file or several files qualify.
            var since = DateTime.Now.AddSeconds(-1);
            Press("btnExportLargeSitestoExcel");
            string dir = Path.GetDirectoryName(Application.ExecutablePath);
            var file = Directory.GetFiles(dir, "Report_LargeSiteCollections*.csv").Single(f => System.IO.File.GetLastWriteTime(f) >= since);
            var lines = System.IO.File.ReadAllLines(file);
            // Deleted before the asserts, so a failing check leaves no report behind.
            System.IO.File.Delete(file);
            // Columns are separated by " |" and rows come largest first: 300 MB for A, then 150 MB
            // for B.
            Assert.StartsWith("Total Size in MB |Site Url |", lines[0]);
            Assert.StartsWith("300 |" + A + " |", lines[1]);
            Assert.StartsWith("150 |" + B + " |", lines[2]);
            Assert.Contains("Report file generated successfuly", Said);
        }

        [Fact]
        public void ExcelExportPrintsItsSheets()
        {
            Start();
            Scan("chkDisplayUnlimitedListVersions", "chkDisplayLargeLists", "chkDisplayTemplates");
            var printed = new StringWriter();
            var console = Console.Out;
            // The Excel export is checked through the tab-separated rows it prints to the console;
            // the finally restores the real console even if the press throws.
            Console.SetOut(printed);
            try { Press("btnExporttoExcel"); } finally { Console.SetOut(console); }
            string text = printed.ToString();
            Assert.Contains("List Versioning Settings", text);
            Assert.Contains("List Name\tSite Url\t", text);
            Assert.Contains("Unlimited\t" + A + "\t", text);
            Assert.Contains("Empty Lists", text);
            Assert.Contains("Sub Empty\t" + A + "/sub\t", text);
            Assert.Contains("List Templates", text);
            Assert.Contains("Tpl.stp\t" + A, text);
        }

        /// <summary>Finds the customized pages, those in libraries too, and the checked-out files.</summary>
        void FindPagesAndFiles()
        {
            Start();
            Tick("chkIncludeCustomizedPagesFromLibraries");
            Press("btnIdentifyUnGhostandCheckedOutFiles");
        }

        [Fact]
        public void CustomizedPagesAndCheckedOutFilesAreFound()
        {
            FindPagesAndFiles();
            var pages = Col("gridCustomizedPages", "Url");
            Assert.Contains(A + "/default.aspx", pages);
            // Library pages carry a doubled slash in the grid's URL, and the asserts match it as
            // the form writes it.
            Assert.Contains(A + "//Pages/Sub/lib.aspx", pages);
            var files = Col("dataGridCheckedOutDocs", "Url");
            Assert.Contains(A + "/root.docx", files);
            Assert.Contains(A + "//Pages/Sub/inner.docx", files);
        }

        [Fact]
        public void BackupWritesThePagesUnderTheChosenFolder()
        {
            // A fresh folder per run, named by a 32-digit GUID, so files from earlier runs cannot
            // satisfy the checks.
            string folder = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid().ToString("N"));
            FindPagesAndFiles();
            var pages = (System.Data.DataTable)Grid("gridCustomizedPages").DataSource;
            // A row for a host with no site goes first, so the backup must get past a page it
            // cannot open and still save the rest and report success.
            var gone = pages.NewRow();
            gone["Url"] = "http://gone/default.aspx";
            pages.Rows.InsertAt(gone, 0);
            ((FolderBrowserDialog)Field("folderBrowserDialog1")).SelectedPath = folder;
            Press("btnBackupUnGhostedPages");
            try
            {
                Assert.Contains("Customized pages are backed up successfully", Said);
                // Pages land under a folder named for the host, test, by leaf name only, so
                // lib.aspx sits beside default.aspx rather than under Pages/Sub.
                Assert.Equal("root page", System.IO.File.ReadAllText(Path.Combine(folder, "test", "default.aspx")));
                Assert.Equal("library page", System.IO.File.ReadAllText(Path.Combine(folder, "test", "lib.aspx")));
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void GhostingRevertsTheSelectedPage()
        {
            FindPagesAndFiles();
            // Only the clicked page is reverted; A's default.aspx, also customized, must stay
            // customized.
            ClickRow("gridCustomizedPages", "Url", C + "/ghost.aspx");
            Press("btnGhostPages");
            Assert.Equal(SPCustomizedPageStatus.Uncustomized, File(C + "/ghost.aspx").CustomizedPageStatus);
            Assert.Equal(SPCustomizedPageStatus.Customized, File(A + "/default.aspx").CustomizedPageStatus);
        }

        [Theory]
        [InlineData("radioMajorCheckIn", "major.docx", "2.0")]
        [InlineData("radioMinorCheckIn", "minor.docx", "1.1")]
        [InlineData("radioOverWriteCheckIn", "over.docx", "1.0")]
        public void ForceCheckInEndsTheCheckOut(string kind, string doc, string version)
        {
            FindPagesAndFiles();
            Tick(kind);
            // The grid URL has the doubled slash, while File looks the document up with a single
            // one.
            ClickRow("dataGridCheckedOutDocs", "Url", C + "//Docs/" + doc);
            Press("btnForceCheckIn");
            var file = File(C + "/Docs/" + doc);
            Assert.Null(file.CheckedOutBy);
            // Each check-in kind leaves its own version: major gives 2.0, minor 1.1 and overwrite
            // 1.0; root.docx, not clicked, stays checked out.
            Assert.Equal(version, file.MajorVersion + "." + file.MinorVersion);
            Assert.NotNull(File(A + "/root.docx").CheckedOutBy);
        }

        [Fact]
        public void UndoCheckOutEndsTheCheckOut()
        {
            FindPagesAndFiles();
            ClickRow("dataGridCheckedOutDocs", "Url", C + "//Docs/undo.docx");
            Press("btnUnDoCheckOutFiles");
            var file = File(C + "/Docs/undo.docx");
            Assert.Null(file.CheckedOutBy);
            Assert.Equal("1.0", file.MajorVersion + "." + file.MinorVersion);
            Assert.NotNull(File(A + "/root.docx").CheckedOutBy);
        }

        [Fact]
        public void LockShowsInStatusAndLockedSites()
        {
            const string L = "http://test/sites/l";
            Start();
            // Each case locks L and then checks the status text, the model's two flags and the
            // comment. Prevent read sets both locks, prevent write only the write lock, and no
            // lock clears both.
            foreach (var (lockKind, read, write, status) in new[] { ("rbPreventRead", true, true, "No Access to site"), ("rbPreventWrite", false, true, "Write Locked"), ("rbNoLock", false, false, "Not Locked") })
            {
                // Switching back to lock mode each round is needed because selectShowLockedSites
                // below changes what the box lists.
                Tick("selectLockOperation");
                Choose("cblistSiteCollectionstoLock", L);
                Tick(lockKind);
                Enter("txtLockComment", "by " + lockKind);
                Press("btnLockSites");
                Choose("cblistSiteCollectionstoLock", L);
                Assert.Equal(status, C<TextBox>("txtSiteLockStatus").Text);
                var site = new SPSite(L);
                Assert.Equal((read, write, "by " + lockKind), (site.ReadLocked, site.WriteLocked, site.LockIssue));
                Tick("selectShowLockedSites");
                // The locked-sites view holds L only while it is write locked, so it is empty
                // after the last, unlocking round.
                Assert.Equal(write ? new[] { L } : new string[0], Items("cblistSiteCollectionstoLock"));
            }
        }

        [Fact]
        public void ChosenUsageSiteFillsMonthlySummaryAndDailyGrids()
        {
            Start();
            Scan("chkDisplaySiteUsage");
            Choose("cbListSiteCollectionsforWebUsage", A);
            Assert.Equal(new[] { "default.aspx", "news.aspx" }, Col("dataGridWebUsageData", "Page"));
            // The monthly summary is a single row of total, recent month and most recent day hits.
            Assert.Equal("150/50/6", string.Join("/", new[] { "Total Hits", "Recent Month Hits", "Most Recent Day Hits" }.Select(c => Col("gridWebUsageSummary", c).Single())));
            Assert.Equal(new[] { "5", "4" }, Col("gridDailyUsageData", "Hits"));
        }
    }
}
