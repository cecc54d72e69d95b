/*
 * Scans the site collections of a SharePoint web application and fills report DataTables that the
 * form holds: large site collections, site collections with many site users, user solutions, list
 * templates, unlimited-version lists, empty and large lists, and per-site usage.
 * ProcessandPopulateLargeObjectData does most of the work; each checkbox switches one report on,
 * and per-site-collection counters feed both a usage row and form-wide totals. Progress goes out
 * through backgroundWorker1 using the backgroundProcessCount and siteCount fields. The event
 * handlers then work from the grids: listing a chosen site's users, writing version limits back to
 * listed lists, removing site users, and exporting three grids to a new Excel workbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Excel = Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;


namespace SharPointInventory {
    public partial class MainForm : Form {

        #region Initialize methods and variables
        List<string> unusedSolutions = new List<string>();

        /// <summary>
        /// Adds one row per site collection in the web application, with no size or user-count
        /// threshold, holding the root web URL and its site user count. tableSiteACLs must already
        /// have both named columns. A failing site collection is logged and skipped, and the loop
        /// goes on.
        /// </summary>
        public void PopulateACLInfoGrid(DataTable tableSiteACLs, string webAppUrl) {
            // The result is stored in the webApp field, so other members of the form see this web
            // application afterwards. A malformed URL throws from the Uri constructor before the
            // loop, and the exception reaches the caller.
            webApp = SPWebApplication.Lookup(new Uri(webAppUrl));

            foreach (SPSite site in webApp.Sites) {
                try {
                    SPWeb rootWeb = site.RootWeb;
                    DataRow dr = tableSiteACLs.NewRow();
                    dr["Sites with large number of ACLs"] = rootWeb.Url;
                    dr["Total Unique Users or Groups"] = rootWeb.SiteUsers.Count;
                    tableSiteACLs.Rows.Add(dr);
                }
                catch (SPException se) {
                    ErrorLog("Error Module - PopulateACLInfoGrid - " + se.Message);
                }
                catch (Exception ex) {
                    ErrorLog("Error Module - PopulateACLInfoGrid - " + ex.Message);
                }
                finally {
                    // Each site collection from the enumeration is disposed here, whether or not
                    // its row was added.
                    if (site != null) 
                        site.Dispose();
                }
            }
        }

        /// <summary>
        /// Scans every site collection it is handed once. Each enabled checkbox adds rows
        /// to its own report table, and progress is reported after each site collection.
        /// </summary>
        public void ProcessandPopulateLargeObjectData(Microsoft.SharePoint.Administration.SPSiteCollection Sites) {
            // Set to each web's URL before that web's lists are reported, so rows carry the URL of
            // the web that holds the list.
            string webUrl = "";

            foreach (SPSite site in Sites) {
                try {
                    // These three counters start at zero for each site collection and are summed
                    // from every web's usage report further down.
                    long totalRecentMonth = 0;
                    long totalHits = 0;

                    long totalRecentDayHits = 0;

                    if (chkDisplayLargeSites.Checked) {
                        int numberOfItemsInRecycleBin = 0;
                        long recycleBinItemSize = 0;

                        string largeSiteSize = LargeSiteSize.Trim();
                        double largeSizeSiteValue;

                        // The size threshold in MB comes from LargeSiteSize. When it is empty or
                        // not a number it is overwritten with "250", and that value stays in force
                        // for every later site collection.
                        bool parseresult = Double.TryParse(largeSiteSize, out largeSizeSiteValue);
                        if (LargeSiteSize == "" || !parseresult)
                            LargeSiteSize = "250";

                        // Compares the storage in MB, as helper.ConvertBytestoMB returns it, with
                        // the threshold. For example, with the default "250", a 300 MB site
                        // collection gets a row and a 200 MB one does not.
                        if (helper.ConvertBytestoMB(site.Usage.Storage) >= Convert.ToInt64(LargeSiteSize)) {
                            // Recycle bin statistics are read only for site collections that pass
                            // the size check. They fill the item count and the size, which is
                            // shown in MB.
                            site.GetRecycleBinStatistics(out numberOfItemsInRecycleBin, out recycleBinItemSize);

                            DataRow dt = tableSiteCollectionStorageInfo.NewRow();
                            dt["Site Url"] = site.Url;
                            dt["Total Size in MB"] = helper.ConvertBytestoMB(site.Usage.Storage);

                            dt["Discussions Size in MB"] = helper.ConvertBytestoMB(site.Usage.DiscussionStorage);

                            dt["Quota Size in MB"] = helper.ConvertBytestoMB(site.Quota.StorageMaximumLevel);

                            dt["LastContentModifiedDate"] = site.LastContentModifiedDate;

                            dt["LastSecurityModifiedDate"] = site.LastSecurityModifiedDate;

                            dt["Recyclebin Items"] = numberOfItemsInRecycleBin;
                            dt["Recyclebin Size in MB"] = helper.ConvertBytestoMB(recycleBinItemSize);

                            tableSiteCollectionStorageInfo.Rows.Add(dt);
                        }

                    }

                    if (chkDisplayLargeACLS.Checked) {
                        // A site collection is reported when its root web has more site users than
                        // the number typed in the box. A box without a number reports none.
                        if (Int32.TryParse(txtLargeACLs.Text, out int largeACLs) && site.RootWeb.SiteUsers.Count > largeACLs) {
                            // Any failure while building this row is dropped silently, and the
                            // rest of the scan for this site collection carries on.
                            SPWeb rootWeb = site.RootWeb;
                            try {
                                DataRow dr = tableSiteACLs.NewRow();
                                dr["Sites with large number of ACLs"] = rootWeb.Url;
                                dr["Total Unique Users or Groups"] = rootWeb.SiteUsers.Count;
                                tableSiteACLs.Rows.Add(dr);

                            }
                            catch { }
                        }
                    }

                    // The root web is kept for the template report below. Lists in the root web
                    // are still visited again in the AllWebs loop.
                    SPWeb web1 = site.RootWeb;

                    if (chkDisplayTemplates.Checked) {
                        // Each user solution in the site collection gives one row. A solution
                        // whose properties fail to read is skipped on its own.
                        foreach (SPUserSolution solution in site.Solutions) {
                            try {
                                // Retrieving the user solutions
                                DataRow dr = tableSiteSolutions.NewRow();
                                dr["Name"] = solution.Name;
                                dr["SolutionId"] = solution.SolutionId;
                                dr["Status"] = solution.Status;
                                dr["Signature"] = solution.Signature;
                                dr["HasAssemblies"] = solution.HasAssemblies;
                                tableSiteSolutions.Rows.Add(dr);
                            }
                            catch { }
                        }

                        // The gallery is found by its title. If no list has that title, the
                        // indexer throws, and the outer catch logs it. That skips everything left
                        // for this site collection, including its usage row and totals.
                        SPList serverTemplates = web1.Lists["List Template Gallery"];
                        foreach (SPListItem item in serverTemplates.Items) {
                            try {
                                // An item with no Name value throws here and is skipped alone.
                                string templateName = item["Name"].ToString();

                                DataRow dr = tableListTemplates.NewRow();
                                dr["Template Name"] = templateName;
                                dr["Site URL"] = web1.Url;
                                tableListTemplates.Rows.Add(dr);
                            }
                            catch { }
                        }
                    }

                    #region FOR Each Web in Site.AllWebs
                    // Each web is closed and disposed after its lists and usage data are read,
                    // whether or not an exception was logged for it.
                    foreach (SPWeb web in site.AllWebs) {
                        try {
                            foreach (SPList list in web.Lists) {
                                try {
                                    webUrl = web.Url;

                                    if (chkDisplayUnlimitedListVersions.Checked) {

                                        // Selects lists that have versioning on and a major
                                        // version limit of 0. Hidden lists are reported only when
                                        // the hidden-lists checkbox is ticked.
                                        if (list.EnableVersioning && list.MajorVersionLimit.Equals(0)) {
                                            if (chkIncludeHiidenLists.Checked)
                                                AddRowstoListTable(list, tableListVersionInfo, webUrl);
                                            else {
                                                if (!list.Hidden)
                                                    AddRowstoListTable(list, tableListVersionInfo, webUrl);
                                            }
                                        }

                                        if (chkDisplayLargeACLS.Checked) {
                                            if (list.HasUniqueRoleAssignments) {
                                                foreach (SPPermission spPermission in list.Permissions) {
                                                    try {
                                                        string name = spPermission.Member.ToString();
                                                    }
                                                    catch { }
                                                }
                                            }
                                        }


                                    }

                                    if (chkDisplayLargeLists.Checked) {
                                        // An empty list is reported under the same hidden-list
                                        // rule as large lists, using chkIncludeHiddenLargeList
                                        // rather than the versioning checkbox.
                                        if (list.ItemCount == 0 && (chkIncludeHiddenLargeList.Checked || !list.Hidden))
                                            AddRowstoListTable(list, tableEmptyLists, webUrl);

                                        // The default threshold is 1999 items. A typed value
                                        // replaces it and is re-read for every list. Text that is
                                        // not a whole number throws, and the per-list catch logs
                                        // it, so no large lists are reported while that text
                                        // stands.
                                        int itemCountThreshold = 1999;
                                        if (txtItemCountThreshold.Text != "")
                                            itemCountThreshold = Convert.ToInt32(txtItemCountThreshold.Text);

                                        // The comparison is inclusive. For example, with a
                                        // threshold of 5000, a list of 5000 items is reported and
                                        // one of 4999 is not.
                                        if (list.ItemCount >= itemCountThreshold) {
                                            if (chkIncludeHiddenLargeList.Checked)
                                                AddRowstoListTable(list, tableListLargeLists, webUrl);
                                            else {
                                                if (!list.Hidden)
                                                    AddRowstoListTable(list, tableListLargeLists, webUrl);
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex) {
                                    ErrorLog("Error occurrred on method ProcessandPopulateLargeObjectData - " + ex.Message);
                                }
                            }

                            // Usage hits are summed across every web in the site collection. A row
                            // whose values cannot be converted is skipped rather than ending the
                            // sum, and an empty (DBNull) cell is skipped alone.
                            DataTable dt = web.GetUsageData(SPUsageReportType.url, SPUsagePeriodType.lastMonth);
                            if (dt != null) {
                                // Summing up the monthly hits
                                foreach (DataRow row in dt.Rows) {
                                    try {
                                        if (row["Recent Month"] != DBNull.Value) totalRecentMonth += Convert.ToInt64(row["Recent Month"]);
                                        if (row["Most Recent Day Hits"] != DBNull.Value) totalRecentDayHits += Convert.ToInt64(row["Most Recent Day Hits"]);
                                        if (row["Total Hits"] != DBNull.Value) totalHits += Convert.ToInt64(row["Total Hits"]);
                                    }
                                    catch { }
                                }
                                // The usage table is disposed once its rows have been summed into
                                // this site collection's counters.
                                dt.Dispose();
                            }
                        }
                        catch (SPException se) {
                            ErrorLog("Error Module ProcessandPopulateLargeObjectData - " + se.Message);
                        }
                        catch (Exception ex) {
                            ErrorLog("Error Module ProcessandPopulateLargeObjectData - " + ex.Message);
                        }
                        // Reached after both catches, so a web is released even when its lists or
                        // usage data failed.
                        web.Close();              
                        web.Dispose();
                    }

                    #endregion

                    // uRow is a form field. One usage row is written per site collection: Hits,
                    // RecentDayHits and Recent Month come from the summed usage reports, while
                    // storage, bandwidth and discussion storage come from site.Usage.
                    uRow = tableSiteUsage.NewRow();
                    uRow["SiteCollection URL"] = site.Url;
                    uRow["Hits"] = totalHits;
                    uRow["RecentDayHits"] = totalRecentDayHits;
                    uRow["Storage"] = site.Usage.Storage;
                    uRow["Bandwidth"] = site.Usage.Bandwidth;
                    uRow["DiscussionStorage"] = site.Usage.DiscussionStorage;
                    uRow["Recent Month"] = totalRecentMonth;
                    uRow["Last Content Modified"] = site.LastContentModifiedDate;
                    uRow["Last Security Modified"] = site.LastSecurityModifiedDate;
                    uRow["Content Database"] = site.ContentDatabase.Name;
                    
                    tableSiteUsage.Rows.Add(uRow);

                    // Updating Total Statistics
                    TotalBandwidth += site.Usage.Bandwidth;
                    TotalDiscussionStorage += site.Usage.DiscussionStorage;
                    // The grand total adds site.Usage.Hits, while the row's Hits column holds the
                    // sum from the usage reports, so the two figures can differ.
                    TotalHits += site.Usage.Hits;
                    TotalStorage += site.Usage.Storage;
                    TotalVisits += site.Usage.Visits;

                    // Unlike the other totals, the recent-month total takes this site collection's
                    // summed usage-report value.
                    TotalRecentMonth = TotalRecentMonth + totalRecentMonth;


                    // progressStatus is overwritten for each site collection, so it names only the
                    // latest one processed.
                    progressStatus = "Processing Site Collection Data for -- " + site.Url + " -- and Databse - " + site.ContentDatabase.Name + " -->";

                    // The site collection is closed once its rows and totals have
                    // been written.
                    site.Close();
                }
                catch (SPException se) {
                    ErrorLog("Error Module ProcessandPopulateLargeObjectData - " + se.Message);
                }
                catch (Exception ex) {
                    ErrorLog("Error Module ProcessandPopulateLargeObjectData - " + ex.Message);
                }
                finally {
                    // The site collection is disposed here, even when its scan failed.
                    site.Dispose();
                }

                // Update UI
                System.Threading.Thread.Sleep(60);
                // backgroundProcessCount is a form field that is not reset here and only grows
                // inside this check. Once it passes siteCount, later site collections send no
                // progress.
                if (backgroundProcessCount <= siteCount) {
                    // The percentage is the count of processed sites over the total less one, or
                    // over 1 when the scan covers a single site. For example, with 11 sites, the
                    // 5th report gives 5 * 100 / 10 = 50.
                    backgroundWorker1.ReportProgress(backgroundProcessCount * 100 / Math.Max(siteCount - 1, 1));
                    backgroundProcessCount = backgroundProcessCount + 1;
                }
            }
        }
        #endregion
        #region UI Events

        #region Tab1 - Site Collection Size Details
        #endregion
        #region Tab2 - Site Collections with Large Number of ACLs
        #region Button Events


        #region Event Methods
        /// <summary>
        /// Lists the site users of the clicked row's site in listUniqueACLs, after clearing it. The
        /// row's first cell must hold a URL that SPSite accepts. A missing current cell, an empty
        /// first cell, or a bad URL is logged by the outer catches.
        /// </summary>
        private void gridSiteswithLargeACLs_MouseClick(object sender, MouseEventArgs e) {
            int rowIndex = 0;

            try {
                // The row comes from the grid's current cell, not from the mouse position in the
                // event arguments.
                rowIndex = gridSiteswithLargeACLs.CurrentCell.RowIndex;
                listUniqueACLs.Items.Clear();

                using (SPSite site = new SPSite(gridSiteswithLargeACLs.Rows[rowIndex].Cells[0].Value.ToString())) {
                    using (SPWeb web = site.OpenWeb()) {
                        try {
                            // A user whose name fails to add is logged, and the remaining users
                            // are still listed.
                            foreach (SPUser usr in web.SiteUsers) {
                                try {
                                    listUniqueACLs.Items.Add(new System.Web.UI.WebControls.ListItem(usr.Name));
                                    listUniqueACLs.Update();
                                }
                                catch (SPException se) {
                                    ErrorLog("Error event gridSiteswithLargeACLs_MouseClick - " + se.Message);
                                }
                                catch (Exception ex) {
                                    ErrorLog("Error event gridSiteswithLargeACLs_MouseClick - " + ex.Message);
                                }
                            }
                        }
                        catch (SPException se) {
                            ErrorLog("Error event gridSiteswithLargeACLs_MouseClick - " + se.Message);
                        }
                        catch (Exception ex) {
                            ErrorLog("Error event gridSiteswithLargeACLs_MouseClick - " + ex.Message);
                        }
                    }
                }
            }
            catch (SPException se) {
                ErrorLog("Error event gridSiteswithLargeACLs_MouseClick - " + se.Message);
            }
            catch (Exception ex) {
                ErrorLog("Error event gridSiteswithLargeACLs_MouseClick - " + ex.Message);
            }
        }
        #endregion


        #endregion 
        #endregion
        #region Tab3 - Site Collections with Large Number of Sites or Large Lists
        #region Button Events
        /// <summary>
        /// For every grid row with a Site Url, opens the web at that URL, finds the list named in
        /// List Name, and applies the limits chosen by the radio buttons, then saves the list. Each
        /// row is handled alone, so one failing row is logged and the next row still runs.
        /// </summary>
        private void btnLimitVersions_Click(object sender, EventArgs e) {
            foreach (DataGridViewRow row in gridListVersionInfo.Rows) {
                if (row.Cells["Site Url"].Value == null)
                    continue;
                using (SPSite site = new SPSite(row.Cells["Site Url"].Value.ToString())) {
                    using (SPWeb web = site.OpenWeb()) {
                         try {
                            if (row.Cells["List Name"].Value != null) {

                                // The list is found by its title. A title no longer present
                                // throws, and the row is logged and skipped.
                                SPList list = web.Lists[row.Cells["List Name"].Value.ToString()];

                                // Major-only mode changes only lists whose major limit is still 0.
                                // Text in the box that is not a whole number throws a
                                // FormatException, which the second catch logs.
                                if (list.MajorVersionLimit.Equals(0) && rdMajorVersionLLimit.Checked)
                                    list.MajorVersionLimit = Convert.ToInt32(txtSetMajorVersionLimit1.Text);


                                // Without the force option, both limits are set only on lists that
                                // already have minor versions on and a combined limit of 0. The
                                // force check keeps this case and the next one from both running
                                // on the same list.
                                if (list.EnableMinorVersions && (list.MajorWithMinorVersionsLimit.Equals(0) && rdMajorandMinorVersionLimit.Checked) && !chkForceMinorVersionLimit.Checked) {
                                    list.MajorVersionLimit = Convert.ToInt32(txtSetMajorVersionLimit2.Text);
                                    list.MajorWithMinorVersionsLimit = Convert.ToInt32(txtMajorwithMinorVersionLimit.Text);

                                }

                                // With the force option, minor versioning is switched on first, so
                                // lists that had it off also get both limits.
                                if (list.MajorWithMinorVersionsLimit.Equals(0) && rdMajorandMinorVersionLimit.Checked && chkForceMinorVersionLimit.Checked) {
                                    list.EnableMinorVersions = true;
                                    list.MajorVersionLimit = Convert.ToInt32(txtSetMajorVersionLimit2.Text);
                                    list.MajorWithMinorVersionsLimit = Convert.ToInt32(txtMajorwithMinorVersionLimit.Text);
                                }
                                // Saves the list on every row that names a list, even when none of
                                // the three cases changed anything.
                                list.Update();
                            }
                        }
                        catch (SPException se) {
                            ErrorLog("Error event btnLimitVersions_Click - " + se.Message);
                        }
                        catch (Exception ex) {
                            ErrorLog("Error Module - PopulateACLInfoGrid - " + ex.Message);
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
        #region Tab4
        #region Button Events
        /// <summary>
        /// Opens a visible Excel instance with a new workbook and adds one sheet per grid:
        /// versioning settings, empty lists and list templates. Each sheet is added after the
        /// active sheet. On every sheet, row 1 holds the grid's column headers and grid row n goes
        /// to sheet row n + 1.
        /// </summary>
        private void btnExporttoExcel_Click(object sender, EventArgs e) {

            Excel.Application excel = new Excel.Application();
            excel.Visible = true;
            excel.Workbooks.Add(Type.Missing);

            string heading = "";
            Worksheet ws;
            var last = excel.ActiveSheet;

            // The arguments place the new sheet after the sheet that was active and add one sheet.
            ws = (Worksheet)excel.Worksheets.Add(Type.Missing, last, 1, Type.Missing);
            ws.Name = "List Versioning Settings";

            // i runs from 1 to the row count, so grid row i - 1 lands in Excel row i + 1. For
            // example, a 3-row grid fills rows 2 to 4. Headers are rewritten on every pass, and a
            // grid with no rows gets no header row at all.
            for (int i = 1; i < gridListVersionInfo.Rows.Count + 1; i++) {
                for (int j = 0; j < gridListVersionInfo.Columns.Count; j++) {
                    // Write Columns.
                    heading = gridListVersionInfo.Columns[j].HeaderText;
                    ws.Cells[1, j + 1] = heading;

                    // Null cells are left blank; all other values are written as their ToString
                    // text.
                    if (gridListVersionInfo.Rows[i - 1].Cells[j].Value != null)
                        ws.Cells[i + 1, j + 1] = gridListVersionInfo.Rows[i - 1].Cells[j].Value.ToString();

                }
            }
            // Column widths are fitted after all rows are written, so they match the longest
            // value.
            ws.Cells.EntireColumn.AutoFit();

            // The active sheet is read again so the next sheet is placed after the one just
            // filled.
            last = excel.ActiveSheet;
            ws = (Worksheet)excel.Worksheets.Add(Type.Missing, last, 1, Type.Missing);
            ws.Name = "Empty Lists";

            for (int i = 1; i < gridEmptyLists.Rows.Count + 1; i++) {
                for (int j = 0; j < gridEmptyLists.Columns.Count; j++) {
                    // Write Columns.
                    heading = gridEmptyLists.Columns[j].HeaderText;
                    ws.Cells[1, j + 1] = heading;

                    if (gridEmptyLists.Rows[i - 1].Cells[j].Value != null)
                        ws.Cells[i + 1, j + 1] = gridEmptyLists.Rows[i - 1].Cells[j].Value.ToString();
                }
            }
            ws.Cells.EntireColumn.AutoFit();

            last = excel.ActiveSheet;
            ws = (Worksheet)excel.Worksheets.Add(Type.Missing, last, 1, Type.Missing);
            ws.Name = "List Templates";

            for (int i = 1; i < gridListTemplates.Rows.Count + 1; i++) {
                for (int j = 0; j < gridListTemplates.Columns.Count; j++) {
                    // Write Columns.
                    heading = gridListTemplates.Columns[j].HeaderText;
                    ws.Cells[1, j + 1] = heading;

                    if (gridListTemplates.Rows[i - 1].Cells[j].Value != null)
                        ws.Cells[i + 1, j + 1] = gridListTemplates.Rows[i - 1].Cells[j].Value.ToString();
                }
            }
            
            ws.Cells.EntireColumn.AutoFit();
        }
        /// <summary>
        /// For every grid row with a URL, removes site users from the root web of that site
        /// collection. The System Account, site admins and, when the checkbox is ticked, domain
        /// groups are kept. Errors for one site collection are logged, and the next row still runs.
        /// </summary>
        private void btnRemoveACLs_Click_1(object sender, EventArgs e) {
            foreach (DataGridViewRow row in gridSiteswithLargeACLs.Rows) {
                // Convert.ToString turns a null cell into an empty string, so rows without a URL
                // are skipped.
                string url = Convert.ToString(row.Cells["Sites with large number of ACLs"].Value);
                if (url == "")
                    continue;

                using (SPSite site = new SPSite(url)) {
                    try {

                        SPWeb web = site.RootWeb;
                        // The walk goes from the last index down, so removing a user does not
                        // shift the users still to be visited. For example, with 3 users it visits
                        // 2, 1 and 0.
                        for (int i = web.SiteUsers.Count - 1; i >= 0; i--) {
                            // Users are matched by the display name "System Account", and any user
                            // flagged as a site admin is kept.
                            if (!web.SiteUsers[i].Name.Equals("System Account") && !web.SiteUsers[i].IsSiteAdmin) {
                                if (chkDoNotRemoveADGroups.Checked) {
                                    if (!web.SiteUsers[i].IsDomainGroup)
                                        web.SiteUsers.RemoveByID(web.SiteUsers[i].ID);
                                }
                                else {
                                    web.SiteUsers.RemoveByID(web.SiteUsers[i].ID);
                                }
                            }
                        }
                        // The root web is updated once, after all removals for this site
                        // collection.
                        web.AllowUnsafeUpdates = true;
                        web.Update();
                    }
                    catch (SPException se) {
                        ErrorLog("Error event btnRemoveACLs_Click_1 - " + se.Message);
                    }
                    catch (Exception ex) {
                        ErrorLog("Error event btnRemoveACLs_Click_1 - " + ex.Message);
                    }
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
