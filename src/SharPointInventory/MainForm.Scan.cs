/*
 * Scans a SharePoint web application for the inventory reports on MainForm: unghosted pages and
 * checked-out files, permission counts per web, storage and usage figures, lists with unlimited
 * versions or over 50000 items, custom web templates and large folders.
 * btnIdentifyLargeObjects_Click_1 starts backgroundWorker1. backgroundWorker1_DoWork recreates the
 * report DataTables held in form fields and fills them. backgroundWorker1_RunWorkerCompleted then
 * binds them to the grids, so these three must run in that order. Form state such as webApp, the
 * Total* counters, siteCount and LargeSiteSize is shared across these steps. Most per-site,
 * per-web, per-list and per-file errors go to ErrorLog and the scan continues.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.SharePoint.Administration;
using System.Security;
using Microsoft.SharePoint;
using System.Text.RegularExpressions;

namespace SharPointInventory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Fills two tables in one pass over every web of every site collection in webApp. One
        /// table holds customized (unghosted) pages and the other holds checked-out documents. The
        /// pass runs under elevated privileges, and both grids are bound only when it is finished.
        /// webApp must already refer to the chosen web application before this is called.
        /// </summary>
        private void PopulateUnGhostedPagesandCheckedOutFiles()
        {
            SPSecurity.CodeToRunElevated elevatedHelper = null;
            try
            {

                // Both tables are replaced with fresh ones from helper and their grids are unbound
                // first. Rows from an earlier run therefore never mix with this one, and the grids
                // show nothing until the new tables are bound at the end.
                tableUnGhostedPages = null;
                gridCustomizedPages.DataSource = null;
                tableUnGhostedPages = helper.CreateTabletoStoreUnghostedPages();
                tableCheckedOutDocs = null;
                dataGridCheckedOutDocs.DataSource = null;
                tableCheckedOutDocs = helper.CreateTabletoStoreCheckedOutDocs();
                // The delegate is handed to SPSecurity.RunWithElevatedPrivileges below, which runs
                // it synchronously with the application pool account's rights. Every SPSite and
                // SPWeb it touches is opened inside that elevated context.
                elevatedHelper = delegate
                {
                    foreach (SPSite site in webApp.Sites)
                    {
                        // An error at site-collection level, for example while enumerating
                        // AllWebs, ends only that site's web loop. The site is still closed and
                        // disposed after the catches, and the outer loop moves on to the next site
                        // collection.
                        try
                        {
                            // Enumerate through all the Web sites in site collection
                            foreach (SPWeb spweb in site.AllWebs)
                            {
                                try
                                {
                                    // Enumerate through all the Files in SPWeb Root
                                    String spwebUrl = spweb.Url + "/";
                                    // Files directly in the web's root folder are passed to both
                                    // helper methods, which add rows to their own tables. Root
                                    // files are offered to the customized-pages table regardless
                                    // of the checkbox that governs library folders below.
                                    foreach (SPFile spfile in spweb.Files)
                                    {
                                        try
                                        {
                                            String strfileUrl = spweb.Url + "/" + spfile.Url;
                                            helper.AddRowstoUnGhostedPagesTable(spfile, tableUnGhostedPages, strfileUrl);
                                            helper.AddRowstoCheckedOutDocsTable(spfile, tableCheckedOutDocs, strfileUrl);
                                        }
                                        catch (SPException e1)
                                        {
                                            ErrorLog("Error occurred on method PopulateUnGhostedPagesandCheckedOutFiles - " + e1.Message);

                                        }
                                    }

                                    // Enumerate through all the forlders in SPWeb Root
                                    foreach (SPFolder folder in spweb.Folders)
                                    {
                                        try
                                        {

                                            // Every root folder is walked recursively for
                                            // checked-out documents. The same walk is repeated for
                                            // the customized-pages table only when
                                            // chkIncludeCustomizedPagesFromLibraries is ticked, so
                                            // pages inside libraries and folders are otherwise
                                            // left out of that report. Each walk enumerates the
                                            // folder tree again.
                                            RecursiveFolders(folder, tableCheckedOutDocs, spwebUrl);
                                            if (chkIncludeCustomizedPagesFromLibraries.Checked)
                                            {

                                                RecursiveFolders(folder, tableUnGhostedPages, spwebUrl);
                                            }
                                        }
                                        catch (SPException e1)
                                        {
                                            ErrorLog("Error occurred on method PopulateUnGhostedPagesandCheckedOutFiles - " + e1.Message);

                                        }
                                    }

                                }
                                catch (SPException e1)
                                {
                                    ErrorLog("Error Module PopulateUnGhostedPagesandCheckedOutFiles - " + e1.Message);

                                }
                                catch (Exception ex)
                                {
                                    ErrorLog("Error Module PopulateUnGhostedPagesandCheckedOutFiles - " + ex.Message);

                                }
                                finally
                                {
                                    // Close and Dispose sit in finally, so each SPWeb handed out
                                    // by AllWebs is released even when scanning it threw.
                                    spweb.Close();
                                    spweb.Dispose();
                                }
                            }
                        }
                        catch (SPException e)
                        {
                            ErrorLog("Error Module PopulateUnGhostedPagesandCheckedOutFiles - " + e.Message);
                        }
                        catch (Exception ex)
                        {
                            ErrorLog("Error Module PopulateUnGhostedPagesandCheckedOutFiles - " + ex.Message);

                        }
                        // Reached after both catches, which between them take every exception.
                        // Each SPSite is therefore closed and disposed whether or not its webs
                        // were scanned successfully.
                        site.Close();
                        site.Dispose();
                    }
                };
                // Blocks until every site collection has been walked. The grids are bound only
                // after that, to the tables the delegate filled.
                SPSecurity.RunWithElevatedPrivileges(elevatedHelper);
                gridCustomizedPages.DataSource = tableUnGhostedPages;
                dataGridCheckedOutDocs.DataSource = tableCheckedOutDocs;
            }
            catch (Exception ex)
            {

                
                // Failures outside the per-site handlers, such as creating the tables or the
                // elevated call itself, are both logged and shown to the user. Any rows gathered
                // before the failure are not bound.
                ErrorLog(ex.Message);
                MessageBox.Show(ex.Message);

            }

        }

        /// <summary>
        /// Builds one row per web in the web application selected in cbListWebApps and binds the
        /// result to gridSiteswithLargeACLs. Each row holds the web's total role assignments, its
        /// assignments whose member is not a domain group, and its custom role definitions. It also
        /// replaces the form field webApp, which later scans rely on.
        /// </summary>
        private void PopulateACLInfoGrid()
        {
            try
            {

                // A null SelectedItem throws NullReferenceException here. A malformed URL from
                // ReturnWebAppURL makes the Uri constructor throw. Both are handled by the outer
                // catch, which logs and shows the message.
                string strselWeb = cbListWebApps.SelectedItem.ToString();
                Uri uri = new Uri(helper.ReturnWebAppURL(strselWeb));
                // webApp is a form field. Replacing it here changes which application
                // PopulateUnGhostedPagesandCheckedOutFiles, the background scan and the
                // site-collection handler work on afterwards.
                webApp = SPWebApplication.Lookup(uri);

                // This is a local table, separate from the tableSiteACLs field that the background
                // scan fills. The grid shows whichever of the two was bound last.
                DataTable tableSiteACLs = helper.CreateTabletoStoreSiteACLs();


                SPSecurity.RunWithElevatedPrivileges(delegate()
            {

                try
                {
                    DataRow newSiteACLInfoRow;

                    //Enumerating through each site collection
                    foreach (SPSite spSite in webApp.Sites)
                    {


                        //Enumerating through each site instance in a web site
                        foreach (SPWeb spWeb in spSite.AllWebs)
                        {
                            try
                            {
                                // The row is created per web but added only after all counts
                                // succeed, so a web that throws partway leaves no partial row.
                                newSiteACLInfoRow = tableSiteACLs.NewRow();
                                SPRoleAssignmentCollection spRoleAssignmentCollection = spWeb.RoleAssignments;

                                Int32 iUniqueACLsCount = 0;
                                // Counts assignments whose member is not a domain group. For
                                // example, a web with 5 assignments, 2 of them domain groups, gets
                                // TotalRoleAssignments 5 and TotalUniqueRoleAssignments 3.
                                foreach (SPRoleAssignment spRoleAssignment in spWeb.RoleAssignments)
                                {
                                    // unique ACL grants are excluded.
                                    if (!spRoleAssignment.Member.IsDomainGroup)
                                    {
                                        ++iUniqueACLsCount;
                                    }
                                }

                                SPRoleDefinitionCollection roleDefinitionCollection = spWeb.RoleDefinitions;
                                Int32 CustomRolesCount = 0;
                                // Role definitions whose Type is SPRoleType.None are counted as
                                // custom. The built-in permission levels carry other SPRoleType
                                // values, so only user-defined levels add to CustomRolesCount.
                                foreach (SPRoleDefinition roleDefinition in roleDefinitionCollection)
                                {
                                    if (roleDefinition.Type == SPRoleType.None)
                                        ++CustomRolesCount;


                                }

                                newSiteACLInfoRow["Site URL"] = spWeb.Url;
                                newSiteACLInfoRow["TotalRoleAssignments"] = spRoleAssignmentCollection.Count;

                                newSiteACLInfoRow["TotalUniqueRoleAssignments"] = iUniqueACLsCount;
                                newSiteACLInfoRow["TotalCustomRoleDefinitions"] = CustomRolesCount;


                                tableSiteACLs.Rows.Add(newSiteACLInfoRow);
                            }
                            catch (SPException e)
                            {
                                ErrorLog("Error occurred on PopulateACLInfoGrid - " + e.Message + "\n" + "Unable to retrieve permissions info for the site" + spWeb.Url);

                            }
                            catch (Exception ex)
                            {
                                ErrorLog("Error occurred on PopulateACLInfoGrid - " + ex.Message + "\n" + "Unable to retrieve permissions info for the site" + spWeb.Url);

                            }
                            // Called after both catches, so each web from AllWebs is released
                            // whether or not its row was built.
                            spWeb.Dispose();
                        }
                        spSite.Close();
                        spSite.Dispose();
                    }
                }
                catch (SPException e)
                {
                    // An exception outside the per-web handlers, for example while enumerating
                    // site collections, ends the whole walk. The message box appears from inside
                    // the elevated delegate, and the rows collected up to that point are still
                    // bound below.
                    ErrorLog("Error occurred on PopulateACLInfoGrid - " + e.Message);
                    MessageBox.Show(e.Message);
                }
                catch (Exception ex)
                {
                    ErrorLog("Error occurred on PopulateACLInfoGrid - " + ex.Message);
                    MessageBox.Show(ex.Message);

                }
            });
                gridSiteswithLargeACLs.DataSource = tableSiteACLs;
            }
            catch (SPException e)
            {
                ErrorLog("Error occurred on PopulateACLInfoGrid - " + e.Message);
                MessageBox.Show(e.Message);
            }
            catch (Exception ex)
            {
                ErrorLog("Error occurred on PopulateACLInfoGrid - " + ex.Message);
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// When a site collection is chosen, fills the detail labels for it. It also fills four
        /// grids: the largest documents, the largest document libraries, the largest lists, and one
        /// summary row per web. txtNoofRecords sets how many rows the three storage grids ask for.
        /// </summary>
        private void cbListSiteCollections_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbListSiteCollections.SelectedItem != null)
            {
                // An empty box defaults to 50 records, and so does text that is not a valid
                // unsigned number.
                if (!UInt32.TryParse(txtNoofRecords.Text, out _)) txtNoofRecords.Text = "50";
                // The TryParse line above guarantees the text is a valid unsigned number, so this
                // conversion cannot fail. For example, an empty box becomes "50" and gives 50.
                uint noOfRecords = Convert.ToUInt32(txtNoofRecords.Text);
                // The SPSite is opened outside the try, so a URL it cannot open throws out of this
                // handler uncaught here. The using block disposes the site once the grids are
                // filled or an error is logged.
                using (SPSite site = new SPSite(cbListSiteCollections.Text))
                {
                    DataTable dt_SiteStorageInfoForTopFolders, dt_SiteStorageInfo_ListsLibaryInfo, dt_SiteStorageInfo_ListsInfo
                ;
                    DataRow newSiteInfoRow;

                    try
                    {
                        lblAllowRSSFeeds.Text = site.AllowRssFeeds.ToString();

                        // CertificationDate is shown only when the web application deletes unused
                        // site collections. Otherwise the label keeps whatever text it had from a
                        // previously selected site collection.
                        if (webApp.AutomaticallyDeleteUnusedSiteCollections)
                        {
                            lblAutomaticDeletion.Text = site.CertificationDate.ToShortDateString();
                        }

                        lblAnonymous.Text = site.IISAllowsAnonymous.ToString();
                        lblHostHeaderSite.Text = site.HostHeaderIsSiteName.ToString();
                        lblContentModified.Text = site.LastContentModifiedDate.ToString();
                        lblSecurityModified.Text = site.LastSecurityModifiedDate.ToString();

                        // A StorageMaximumLevel of 0 is shown as "No Quota". Any other value is
                        // shown as the raw number without unit conversion.
                        if (site.Quota.StorageMaximumLevel == 0) lblQuota.Text = "No Quota";
                        else lblQuota.Text = site.Quota.StorageMaximumLevel.ToString();

                        // Owner is read without a guard. An error here falls to the outer catches
                        // and skips every remaining label and grid, while the labels already set
                        // keep their new values.
                        lblPrimaryAdmin.Text = site.Owner.LoginName;
                        // A missing secondary contact, or an error reading it, is ignored, and the
                        // label is cleared.
                        try
                        {
                            lblSecondaryAdmin.Text = site.SecondaryContact.LoginName;
                        }
                        catch
                        { lblSecondaryAdmin.Text = ""; }
                        lblSiteCollectionHits.Text = site.Usage.Hits.ToString();
                        lblSiteCollectionVisits.Text = site.Usage.Visits.ToString();
                        lblSiteCollectionStorage.Text = site.Usage.Storage.ToString();
                        lblSiteCollectionBandwidth.Text = site.Usage.Bandwidth.ToString();
                        lblSiteDiscussionStorage.Text = site.Usage.DiscussionStorage.ToString();

                        // Each StorageManagementInformation call returns at most noOfRecords rows,
                        // sorted by size with the largest first. The three calls cover documents,
                        // document libraries and lists in turn. Document rows go through
                        // processDocumentStatsInfo; library and list rows share
                        // processListLibraryStatsInfo.
                        dt_SiteStorageInfoForTopFolders = site.StorageManagementInformation(SPSite.StorageManagementInformationType.Document, SPSite.StorageManagementSortOrder.Decreasing, SPSite.StorageManagementSortedOn.Size, noOfRecords);

                        dt_SiteStorageInfoForTopFolders = helper.processDocumentStatsInfo(dt_SiteStorageInfoForTopFolders);

                        gridDocumentStats.DataSource = dt_SiteStorageInfoForTopFolders;
                        dt_SiteStorageInfo_ListsLibaryInfo = site.StorageManagementInformation(SPSite.StorageManagementInformationType.DocumentLibrary, SPSite.StorageManagementSortOrder.Decreasing, SPSite.StorageManagementSortedOn.Size, noOfRecords);
                        dt_SiteStorageInfo_ListsLibaryInfo = helper.processListLibraryStatsInfo(dt_SiteStorageInfo_ListsLibaryInfo);

                        gridDocumentLibraryStats.DataSource = dt_SiteStorageInfo_ListsLibaryInfo;

                        dt_SiteStorageInfo_ListsInfo = site.StorageManagementInformation(SPSite.StorageManagementInformationType.List, SPSite.StorageManagementSortOrder.Decreasing, SPSite.StorageManagementSortedOn.Size, noOfRecords);
                        dt_SiteStorageInfo_ListsInfo = helper.processListLibraryStatsInfo(dt_SiteStorageInfo_ListsInfo);

                        gridListStats.DataSource = dt_SiteStorageInfo_ListsInfo;

                        //Get Site Collection Information Table
                        dt_SiteStorageInfoForTopFolders = helper.CreateSiteInfoTable();

                        //Enumerate to get all the sites in site collection
                        foreach (SPWeb web in site.AllWebs)
                        {
                            // The variable now holds the new site-info table from
                            // CreateSiteInfoTable. gridDocumentStats keeps the document table it
                            // was bound to earlier, because assigning a new value to the variable
                            // does not change a grid's DataSource.
                            try
                            {
                                // Populate SPWeb Information
                                newSiteInfoRow = dt_SiteStorageInfoForTopFolders.NewRow();
                                newSiteInfoRow["Site URL"] = web.Url;
                                newSiteInfoRow["Title"] = web.Title;
                                // The template column joins the template name and numeric id with
                                // "#". For example, name STS and id 1 give "STS#1".
                                newSiteInfoRow["Template Name"] = web.WebTemplate + "#" + web.WebTemplateId.ToString();
                                newSiteInfoRow["Created"] = web.Created.ToString();
                                newSiteInfoRow["Last Modified"] = web.LastItemModifiedDate;
                                newSiteInfoRow["Anonymous"] = web.AllowAnonymousAccess.ToString();
                                newSiteInfoRow["Allow RSSFeeds"] = web.AllowRssFeeds.ToString();
                                newSiteInfoRow["Presence On"] = web.PresenceEnabled.ToString();
                                newSiteInfoRow["Unique Permission"] = web.HasUniqueRoleAssignments.ToString();
                                newSiteInfoRow["No Crawl"] = web.NoCrawl.ToString();
                                newSiteInfoRow["Request Access On"] = web.RequestAccessEnabled;

                                // A web that throws while its row is being filled is logged and
                                // skipped. Its half-filled row is never added, and the remaining
                                // webs still get rows.
                                dt_SiteStorageInfoForTopFolders.Rows.Add(newSiteInfoRow);
                            }
                            catch (SPException e1)
                            {
                                ErrorLog("Error occurred on event cbListSiteCollections_SelectedIndexChanged - " + e1.Message);

                            }
                            catch (Exception ex)
                            {
                                ErrorLog("Error occurred on event cbListSiteCollections_SelectedIndexChanged - " + ex.Message);

                            }

                        }
                        // Bound only after every web has been visited, so the grid shows the
                        // finished table.
                        gridSiteTemplate.DataSource = dt_SiteStorageInfoForTopFolders;



                    }
                    catch (SPException e1)
                    {
                        // Errors in the labels or storage calls are only logged; the user sees no
                        // message. Grids bound before the failure keep their new tables, and later
                        // grids keep their previous ones.
                        ErrorLog("Error occured on event - cbListSiteCollections_SelectedIndexChanged - Unable to retrieve site collection/ web info: " + e1.Message);

                    }
                    catch (DataException e1)
                    {
                        ErrorLog("Error occured on event - cbListSiteCollections_SelectedIndexChanged - Unable to get site collection/ web info: " + e1.Message);

                    }
                    catch (Exception ex)
                    {
                        ErrorLog("Error occured on event - cbListSiteCollections_SelectedIndexChanged - Unable to get  site collection/ web info: " + ex.Message);

                    }
                }

            }
        }

        /// <summary>
        /// Walks a folder tree depth-first, handling a folder's files before its subfolders. Each
        /// file goes to the helper that matches the table's TableName: "CheckedOut Docs" or
        /// "UnGhostedPages". A table with any other name is walked but gains no rows. url is passed
        /// down unchanged because file.Url is already relative to the web.
        /// </summary>
        private void RecursiveFolders(SPFolder folder, DataTable table, string url)
        {
            //Enumerate Files in folder
            foreach (SPFile file in folder.Files)
            {
                try
                {
                    String strfileUrl = url + "/" + file.Url;
                    if (table.TableName == "CheckedOut Docs")
                    {
                        helper.AddRowstoCheckedOutDocsTable(file, table, strfileUrl);

                    }
                    else if (table.TableName == "UnGhostedPages")
                        helper.AddRowstoUnGhostedPagesTable(file, table, strfileUrl);

                }
                catch (SPException e)
                {
                    // A failing file is logged and the loop continues with the folder's next file.
                    ErrorLog("Error Module - RecursiveFolders - " + e.Message);
                }
                catch (Exception ex)
                {
                    ErrorLog("Error Module - RecursiveFolders - " + ex.Message);
                }
            }

            // Iterate in the subfolder
            if (folder.SubFolders.Count > 0)
            {
                foreach (SPFolder subfolder in folder.SubFolders)
                {
                    // Per-file errors are logged at each level of the walk. An error while
                    // enumerating a subfolder's files or children reaches this empty catch, so
                    // that subfolder and everything below it are skipped without a log entry.
                    // Sibling folders continue normally.
                    try
                    {
                        RecursiveFolders(subfolder, table, url);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Decrements the reference count of obj's COM runtime callable wrapper through
        /// Marshal.ReleaseComObject. An object that is not a COM wrapper makes that call throw
        /// ArgumentException, which is shown in a message box. GC.Collect runs in finally on every
        /// call, whether or not the release succeeded.
        /// </summary>
        public void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Appends one line to the form's logFile: the current local time, two spaces, then the
        /// message. Flushing after every line puts each entry on disk at once, so the log is
        /// complete up to the last call even if the program ends abruptly. logFile must be open
        /// before the first call.
        /// </summary>
        public void ErrorLog(String strErrorMsg)
        {
            logFile.WriteLine(DateTime.Now + "  " + strErrorMsg);
            logFile.Flush();
        }

        private void btnExportSiteTemplates_Click(object sender, EventArgs e)
        {
            // Exports only when the grid has rows. An empty grid does nothing and shows no
            // message.
            if (gridCustomSiteSolutions.RowCount > 0)
            {
                ExportDataGridViewtoExcelFile(gridCustomSiteSolutions, "Report_CustomSiteTemplates");
                MessageBox.Show("Report file generated successfuly");
            }

        }

        /// <summary>
        /// Writes the grid's contents to a .csv file in the folder of the running executable.
        /// Fields are joined with " |" (space, pipe). The header line is written just before the
        /// first data row, so an empty grid produces an empty file.
        /// </summary>
        private void ExportDataGridViewtoExcelFile(System.Windows.Forms.DataGridView gridView, String filename)
        {

            try
            {
                String TargetFilePath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                // The file name is the given prefix, then day, month, year, hour and minute joined
                // without separators or zero padding, then ".csv". Two exports of the same grid
                // within one minute get the same name, and StreamWriter(path) replaces the earlier
                // file.
                String destinationFileName = TargetFilePath + "\\" + filename + DateTime.Now.Day + DateTime.Now.Month + DateTime.Now.Year + DateTime.Now.Hour + DateTime.Now.Minute + ".csv";
                using (System.IO.StreamWriter streamwrite = new System.IO.StreamWriter(destinationFileName))
                {
                    Int32 rowCount = gridView.RowCount;
                    Int32 columnCount = gridView.ColumnCount;

                    for (int i = 0; i < rowCount; i++)
                    {

                        string line = "";
                        // The header is written once, inside the first iteration, so its column
                        // order matches the data lines written after it.
                        if (i == 0)
                        {

                            for (int j = 0; j < columnCount; j++)
                            {
                                if (line == "")
                                {
                                    line = gridView.Columns[j].HeaderText;
                                }
                                else
                                {
                                    line = line + " |" + gridView.Columns[j].HeaderText;
                                }
                            }
                            streamwrite.WriteLine(line);
                        }

                        line = "";

                        for (int j = 0; j < columnCount; j++)
                        {
                            if (gridView.RowCount == 0)
                            {
                                line = gridView.Columns[j].HeaderText;
                            }

                            if (line == "")
                            {
                                // A cell whose Value is null throws NullReferenceException here.
                                // The generic catch below shows it in a message box, and the lines
                                // already written stay in the file when the using block closes the
                                // writer.
                                line = gridView.Rows[i].Cells[j].Value.ToString();
                            }
                            else
                            {
                                line = line + " |" + gridView.Rows[i].Cells[j].Value.ToString();
                            }
                        }

                        streamwrite.WriteLine(line);

                    }
                    streamwrite.Close();

                }
            }
            catch (System.Runtime.InteropServices.COMException e1)
            {
                // A COM error and any other error are reported the same way, in a modal error box.
                // Nothing is logged.
                MessageBox.Show(null, e1.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(null, ex.Message, "Error",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExportListTemplates_Click(object sender, EventArgs e)
        {
            // Same pattern as the other export buttons: nothing happens unless the grid has at
            // least one row.
            if (gridListTemplates.RowCount > 0)
            {
                ExportDataGridViewtoExcelFile(gridListTemplates, "Report_CustomListTemplates");
                MessageBox.Show("Report file generated successfuly");
            }
        }

        private void btnExportListswithUnlimitedVersions_Click(object sender, EventArgs e)
        {
            // Exports the unlimited-versions report, which backgroundWorker1_RunWorkerCompleted
            // binds only when its checkbox was ticked.
            if (gridListVersionInfo.RowCount > 0)
            {
                ExportDataGridViewtoExcelFile(gridListVersionInfo, "Report_ListsWithUnlimitedVersions");
                MessageBox.Show("Report file generated successfuly");
            }
        }

        private void btnExportLargeSitestoExcel_Click(object sender, EventArgs e)
        {
            if (gridSiteCollections.RowCount > 0)
            {
                ExportDataGridViewtoExcelFile(gridSiteCollections, "Report_LargeSiteCollections");
                MessageBox.Show("Report file generated successfuly");
            }


        }

        private void btnExportLargeListstoExcel_Click(object sender, EventArgs e)
        {
            if (gridLargeLists.RowCount > 0)
            {
                ExportDataGridViewtoExcelFile(gridLargeLists, "Report_LargeSharePointLists");
                MessageBox.Show("Report file generated successfuly");
            }

        }

        private void btnExportSiteswithLargeACLs_Click(object sender, EventArgs e)
        {
            // The rows here may come from either PopulateACLInfoGrid or the background scan,
            // whichever bound gridSiteswithLargeACLs last.
            if (gridSiteswithLargeACLs.RowCount > 0)
            {
                ExportDataGridViewtoExcelFile(gridSiteswithLargeACLs, "Report_SiteswithLargeACLs");
                MessageBox.Show("Report file generated successfuly");
            }
        }


        /// <summary>
        /// Creates a new item in another list of the same web, looked up by title, and copies the
        /// source item's writable field values and attachments into it. Read-only fields and the
        /// field named Attachments are skipped, and null source values are left unset. The item is
        /// returned without Update being called, so nothing is saved until the caller does so.
        /// </summary>
        private SPListItem CopyItem(SPListItem sourceITem, string destinationListName)
        {
            SPList destinationList = sourceITem.Web.Lists[destinationListName];

            SPListItem newItem = destinationList.Items.Add();

            foreach (SPField field in sourceITem.Fields)
            {
                if (!field.ReadOnlyField && field.InternalName != "Attachments")
                {

                    // Fields whose source value is null are left at the new item's defaults
                    // instead of being overwritten with null.
                    if (null != sourceITem[field.InternalName])
                    {
                        newItem[field.InternalName] = sourceITem[field.InternalName];

                    }
                }

            }

            foreach (string filename in sourceITem.Attachments)
            {
                // Each attachment is found by joining the attachment collection's UrlPrefix with
                // its file name. OpenBinary then reads the whole file into memory before it is
                // added to the new item.
                SPFile attachfile = sourceITem.ParentList.ParentWeb.GetFile(sourceITem.Attachments.UrlPrefix + filename);
                byte[] attachmentBinary = attachfile.OpenBinary();
                newItem.Attachments.Add(filename, attachmentBinary);
            }
            return newItem;
        }

        /// <summary>
        /// Totals site collections across the content databases named in selectedDatabasesList. It
        /// stores the total in the siteCount field and also returns it.
        /// </summary>
        private int FindTotalSiteCountFromSelectedDatabases()
        {
            siteCount = 0;
            // Example: if the selected databases hold 120 and 30 site collections and a third
            // unselected one holds 500, the result is 150. A database whose Sites count fails to
            // load is logged and left out of the total.
            foreach (SPContentDatabase db in webApp.ContentDatabases)
            {


                try
                {
                    if (selectedDatabasesList.Contains(db.Name))
                    {
                        // Counts are added onto the current value of siteCount, so the result
                        // counts the selected databases from the 0 set above.
                        siteCount = siteCount + db.Sites.Count;
                    }
                }
                catch (SPException e)
                {
                    ErrorLog("Error Module FindTotalSiteCountFromSelectedDatabases - " + e.Message);

                }
                catch (Exception ex)
                {
                    ErrorLog("Error Module FindTotalSiteCountFromSelectedDatabases - " + ex.Message);

                }
            }
            return siteCount;
        }

        /// <summary>
        /// For each site collection in Sites, running under elevated privileges, appends rows to
        /// the form's report tables according to the option checkboxes. The reports are permission
        /// counts, lists with unlimited versions, lists over 50000 items, custom web templates,
        /// site usage with running totals, and storage rows with large folders. It only appends:
        /// the tables and Total* fields must already be created and zeroed, as
        /// backgroundWorker1_DoWork does.
        /// </summary>
        private void ProcessandPopulateLargeFolderData(SPSiteCollection Sites)
        {

            SPSecurity.RunWithElevatedPrivileges(delegate()
            {
                
                foreach (SPSite site in Sites)
                {
               

                    try
                    {
                        // A site with QuotaID 0 makes webApp.ApplyStorageManagementPolicy run
                        // before the reports. The same check runs again after them, with its own
                        // try, so a failure there is logged with the site URL.
                        if (site.QuotaID == 0)
                        {
                            webApp.ApplyStorageManagementPolicy();
                        }

                        // Counts in the same way as PopulateACLInfoGrid, but rows go to the
                        // tableSiteACLs field. backgroundWorker1_RunWorkerCompleted binds that
                        // field when chkDisplayLargeACLS is ticked.
                        if (chkDisplayLargeACLS.Checked)
                        {
                            #region Find Large ACLS in the farm
                            //Enumerating through each site instance in a web site
                            foreach (SPWeb spWeb in site.AllWebs)
                            {
                                try
                                {
                                    DataRow newSiteACLInfoRow = tableSiteACLs.NewRow();
                                    SPRoleAssignmentCollection spRoleAssignmentCollection = spWeb.RoleAssignments;

                                    Int32 iUniqueACLsCount = 0;
                                    foreach (SPRoleAssignment spRoleAssignment in spWeb.RoleAssignments)
                                    {
                                        // unique ACL grants are excluded.
                                        if (!spRoleAssignment.Member.IsDomainGroup)
                                        {

                                            ++iUniqueACLsCount;
                                        }
                                    }

                                    SPRoleDefinitionCollection roleDefinitionCollection = spWeb.RoleDefinitions;
                                    Int32 CustomRolesCount = 0;
                                    foreach (SPRoleDefinition roleDefinition in roleDefinitionCollection)
                                    {
                                        if (roleDefinition.Type == SPRoleType.None)
                                            ++CustomRolesCount;


                                    }

                                    newSiteACLInfoRow["Site URL"] = spWeb.Url;

                                    newSiteACLInfoRow["TotalRoleAssignments"] = spRoleAssignmentCollection.Count;



                                    newSiteACLInfoRow["TotalUniqueRoleAssignments"] = iUniqueACLsCount;
                                    newSiteACLInfoRow["TotalCustomRoleDefinitions"] = CustomRolesCount;

                                    tableSiteACLs.Rows.Add(newSiteACLInfoRow);
                                }
                                catch (SPException e)
                                {
                                    ErrorLog("Error occurred on PopulateACLInfoGrid - " + e.Message + "\n" + "Unable to retrieve permissions info for the site" + spWeb.Url);

                                }
                                catch (Exception ex)
                                {
                                    ErrorLog("Error occurred on PopulateACLInfoGrid - " + ex.Message + "\n" + "Unable to retrieve permissions info for the site" + spWeb.Url);

                                }
                                // Reached after both catches, so each web is disposed whether or
                                // not its ACL row was built.
                                spWeb.Dispose();
                            }
                            #endregion
                        }

                        if (chkDisplayUnlimitedListVersions.Checked)
                        {

                            #region find Lists where Versioning is set to unlimited
                            foreach (SPWeb web in site.AllWebs)
                            {
                                foreach (SPList list in web.Lists)
                                {
                                    // Lists without versioning are skipped before the try, so they
                                    // never reach the limit test or the error log.
                                    if (list.EnableVersioning == false)
                                    {
                                        continue;
                                    }
                                    try
                                    {

                                        // A major and a minor limit that are both 0 mean versions
                                        // are kept without limit, and only those lists are
                                        // reported. For example, major 0 and minor 0 qualifies,
                                        // while major 10 and minor 0 does not.
                                        if ((list.MajorVersionLimit + list.MinorVersionLimit) == 0)
                                        {
                                            DataRow newListVersionInfoRow;
                                            newListVersionInfoRow = tableListVersionInfo.NewRow();
                                            newListVersionInfoRow["Site URL"] = web.Url;
                                            newListVersionInfoRow["List Name"] = list.Title;
                                            newListVersionInfoRow["List URL"] = list.DefaultViewUrl;
                                            newListVersionInfoRow["List Type"] = list.BaseType.ToString() + " -  TypeID - " + list.BaseTemplate.ToString();
                                            newListVersionInfoRow["List Size In MB"] = list.ItemCount;


                                            tableListVersionInfo.Rows.Add(newListVersionInfoRow);


                                        }
                                    }
                                    catch (SPException e)
                                    {
                                        // On failure the log gets the web URL and the
                                        // ListExplorerHyperlink of a ListEx built from the list,
                                        // followed by the message. An exception from building that
                                        // ListEx inside the catch is not handled here and falls to
                                        // the per-site catch.
                                        ListEx listex = new ListEx(list);
                                        ErrorLog("Webex:" + web.Url + "-list:" + listex.ListExplorerHyperlink);

                                        ErrorLog("Error occurred on FindLargeLists - " + e.Message + "\n" + "Unable to retrieve item count for the list");
                                    }
                                    catch (System.Runtime.InteropServices.COMException e1)
                                    {
                                        ListEx listex = new ListEx(list);
                                        ErrorLog("Webex:" + web.Url + "-list:" + listex.ListExplorerHyperlink);

                                        ErrorLog("Error occurred on FindLargeLists - " + e1.Message + "\n" + "Unable to retrieve item count for the list");
                                    }
                                    catch (Exception ex)
                                    {
                                        ListEx listex = new ListEx(list);
                                        ErrorLog("Webex:" + web.Url + "-list:" + listex.ListExplorerHyperlink);

                                        ErrorLog("Error occurred on FindLargeLists - " + ex.Message + "\n" + "Unable to retrieve item count for the list");
                                    }
                                }
                                // An error while enumerating web.Lists is not caught per list. It
                                // reaches the per-site catch, which also ends that site's
                                // remaining reports.
                                web.Dispose();
                            }
                            #endregion

                        }

                        if (chkDisplayLargeLists.Checked)
                        {

                            #region find all the lists which are configured to display lists with total list count greater than 50000
                            foreach (SPWeb web in site.AllWebs)
                            {
                                foreach (SPList list in web.Lists)
                                {
                                    try
                                    {
                                        DataRow newListVersionInfoRow;

                                        // The test is strictly greater, so a list with exactly
                                        // 50000 items is not reported. Rows use the same column
                                        // set as the unlimited-versions table, because both tables
                                        // come from CreateTabletoStoreListVersionInfo.
                                        if (list.ItemCount > 50000)
                                        {
                                            newListVersionInfoRow = tableListLargeLists.NewRow();
                                            newListVersionInfoRow["Site URL"] = web.Url;
                                            newListVersionInfoRow["List Name"] = list.Title;
                                            newListVersionInfoRow["List URL"] = list.DefaultViewUrl;
                                            newListVersionInfoRow["List Type"] = list.BaseType.ToString() + " -  TypeID - " + list.BaseTemplate.ToString();
                                            newListVersionInfoRow["List Size In MB"] = list.ItemCount;


                                            tableListLargeLists.Rows.Add(newListVersionInfoRow);


                                        }
                                    }
                                    catch (SPException e)
                                    {

                                        ListEx listex = new ListEx(list);
                                        ErrorLog("Webex:" + web.Url + "-list:" + listex.ListExplorerHyperlink);

                                        ErrorLog("Error occurred on FindLargeLists - " + e.Message + "\n" + "Unable to retrieve item count for the list");
                                    }
                                    catch (System.Runtime.InteropServices.COMException e1)
                                    {
                                        ListEx listex = new ListEx(list);
                                        ErrorLog("Webex:" + web.Url + "-list:" + listex.ListExplorerHyperlink);

                                        ErrorLog("Error occurred on FindLargeLists - " + e1.Message + "\n" + "Unable to retrieve item count for the list");
                                    }
                                    catch (Exception ex)
                                    {
                                        ListEx listex = new ListEx(list);
                                        ErrorLog("Webex:" + web.Url + "-list:" + listex.ListExplorerHyperlink);

                                        ErrorLog("Error occurred on FindLargeLists - " + ex.Message + "\n" + "Unable to retrieve item count for the list");
                                    }
                                }
                                web.Dispose();
                            }
                            #endregion

                        }

                        //Identify and List all the Installed Site Solutions
                        if (chkDisplayTemplates.Checked)
                        {

                            #region find all the sitetemplates

                            // Templates come from the web application for the root web's UI
                            // language LCID, not from the site itself. Each site collection
                            // scanned adds one row per matching custom template whose LcidId
                            // differs from 1033. The same template therefore appears once for
                            // every site collection sharing that LCID.
                            foreach (SPWebTemplate template in webApp.GetWebTemplates(site.RootWeb.UICultureInfo.LCID))
                            {
                                if (template.LcidId != 1033 && template.IsCustomTemplate)
                                {
                                    DataRow row2 = tableSiteSolutions.NewRow();
                                    row2["Site URL"] = site.Url;
                                    row2["Solution Title"] = template.Title + "#" + template.LcidId.ToString();
                                    row2["Is Installed"] = true;
                                    tableSiteSolutions.Rows.Add(row2);
                                }

                            }
                            #endregion

                        }

                        // This block is governed by whether dataGridSiteUsageSummary is visible,
                        // not by a checkbox.
                        if (dataGridSiteUsageSummary.Visible == true)
                        {
                            #region Find out large Site Collections

                            /* Get site collection information */


                            DataRow row1 = tableSiteUsage.NewRow();
                            row1["SiteCollection URL"] = site.Url;
                            row1["Hits"] = site.Usage.Hits;
                            row1["RecentDayHits"] = site.RecentDayHits;
                            row1["Recent Month"] = site.RecentMonthsHits;
                            row1["Storage"] = site.Usage.Storage;
                            row1["Content Database"] = site.ContentDatabase.Name;
                            row1["Bandwidth"] = site.Usage.Bandwidth;
                            row1["DiscussionStorage"] = site.Usage.DiscussionStorage;
                            row1["Last Content Modified"] = site.LastContentModifiedDate;
                            row1["Last Security Modified"] = site.LastSecurityModifiedDate;
                            tableSiteUsage.Rows.Add(row1);

                            // The running totals are form fields zeroed in
                            // backgroundWorker1_DoWork. Each value is widened with Convert.ToInt64
                            // before it is added. TotalVisits accumulates RecentDayHits.
                            TotalHits = TotalHits + Convert.ToInt64(site.Usage.Hits);
                            TotalVisits = TotalVisits + Convert.ToInt64(site.RecentDayHits);
                            TotalRecentMonth = TotalRecentMonth + Convert.ToInt64(site.RecentMonthsHits);
                            TotalStorage = TotalStorage + Convert.ToInt64(site.Usage.Storage);
                            TotalBandwidth = TotalBandwidth + Convert.ToInt64(site.Usage.Bandwidth);
                            TotalDiscussionStorage = TotalDiscussionStorage + Convert.ToInt64(site.Usage.DiscussionStorage);
                            #endregion
                        }

                    }
                    catch (SPException e)
                    {
                        ErrorLog("Error occurred on FindlargeSiteCollection - " + e.Message + "\n" + "Unable to retrieve max site usage");

                    }
                    catch (Exception ex)
                    {
                        ErrorLog("Error occurred on FindlargeSiteCollection - " + ex.Message + "\n" + "Unable to retrieve max site usage");

                    }


                    if (site.QuotaID == 0)
                    {

                        try
                        {
                            webApp.ApplyStorageManagementPolicy();

                        }
                        catch (SPException e)
                        {
                            // Only a failure of the second ApplyStorageManagementPolicy call is
                            // logged here. The first call's failure went to the per-site catch
                            // above and skipped that site's reports.
                            ErrorLog("Error occurred on FindlargeSiteCollection - No Quota Defined for Site - " + site.Url + "\n" + e.Message + "\n" + "Unable to find site collection quota Information");

                        }
                        catch (Exception ex)
                        {
                            ErrorLog("Error occurred on FindlargeSiteCollection - No Quota Defined for Site - " + site.Url + "\n" + ex.Message + "\n" + "Unable to find site collection quota Information");

                        }

                    }

                    // This block sits outside the per-site try. An exception while the site row is
                    // being built leaves the foreach and the method, and later site collections in
                    // Sites are not scanned.
                    if (chkDisplayLargeSites.Checked)
                    {
                        #region Find Large Site Collections in the farm
                        DataRow newRow;
                        newRow = tableSiteCollectionStorageInfo.NewRow();
                        newRow["Site URL"] = site.Url;
                        newRow["Quota Name"] = site.Quota.QuotaName;
                        newRow["Content Database Name"] = site.ContentDatabase.Name;
                        newRow["Content Database Server"] = site.ContentDatabase.Server.Name;
                        newRow["Content Database Size(In MB)"] = helper.GetContentDBSize(site.ContentDatabase);
                        // Int64.MaxValue is shown as "Unlimited" in this column. The second limit
                        // column below tests StorageMaximumLevel > 0 instead. A level of 0
                        // therefore shows 0 here but "Unlimited" there.
                        if (site.Quota.StorageMaximumLevel == Int64.MaxValue)
                        {
                            newRow["Storage Limit In MB"] = "Unlimited";
                        }
                        else
                        {
                            newRow["Storage Limit In MB"] = site.Quota.StorageMaximumLevel;
                        }

                        // An empty LargeSiteSize falls back to "50". A non-numeric value is kept
                        // and later makes Convert.ToInt32 throw inside the per-list try, which
                        // logs one error for each non-empty list.
                        if (String.IsNullOrEmpty(LargeSiteSize)) LargeSiteSize = "50";

                        // DiskSizeRequired is divided by 1024 three times, converting bytes to
                        // gigabytes for this column.
                        newRow["Database Size In GB"] = ((site.ContentDatabase.DiskSizeRequired / 1024) / 1024) / 1024;

                        newRow["Site WarningLevel In MB"] = site.Quota.StorageWarningLevel;

                        if (site.Quota.StorageMaximumLevel > 0)
                        {
                            newRow["StorageLimit Size In MB"] = site.Quota.StorageMaximumLevel;

                        }
                        else
                        {
                            newRow["StorageLimit Size In MB"] = "Unlimited";
                        }
                        // Usage storage is divided by 1024 twice with integer arithmetic, and
                        // the result fills this column. The sort in DoWork orders the result grid
                        // by this column.
                        newRow["Total Size in MB"] = ((site.Usage.Storage / 1024) / 1024);
                        
                        tableSiteCollectionStorageInfo.Rows.Add(newRow);
                        #region Find Large Sites inside the site collection

                        string siteUrl = site.Url;
                        if (site.RootWeb.IsRootWeb)
                        {
                            siteUrl = site.Url + "/";
                        }

                        foreach (SPWeb web in site.AllWebs)
                        {
                            try
                            {
                                int itemCount = 0;
                                // The PortalStatRow wraps a new row of tablePortalUsageStats. The
                                // row is appended only by AddRowtoTable after all lists are done,
                                // so a web that throws adds no row.
                                PortalStatRow portalstatrow = new PortalStatRow(tablePortalUsageStats.NewRow());
                                portalstatrow.SiteCollectionUrl = site.Url;
                                
                                // 512 is added to the site storage before the division by 1024,
                                // so the result is rounded to the nearest
                                // whole unit rather than truncated. With long arithmetic,
                                // 3,000,000 bytes gives 2930 KB.
                                portalstatrow.SizeInKB = ((site.Usage.Storage + 512) / 1024);
                                // NumFiles comes from the web application's storage metrics for
                                // this web. This is separate from the document count the library
                                // loop builds in NumDocs.
                                portalstatrow.NumFilesInQuotaMetrics = (webApp.GetStorageManagementMetrics(web)).NumFiles;
                                
                                // The document size starts from the helper's figure for the web.
                                // The sizes of files in each non-empty document library are then
                                // added to it below.
                                portalstatrow.DocumentSizeInKB = helper.FindSizeOfDocumentsInWeb(web);
                                
                                web.Lists.MaxListItems = int.MaxValue;
                                web.Lists.ListsForContentTypeUsage = int.MaxValue;

                                // SizeInKB comes from site.Usage.Storage, so every web of one site
                                // collection gets the same SizeInKB and SizeInMB. For example,
                                // 2930 KB gives about 2.86 MB.
                                portalstatrow.SizeInMB = (double)portalstatrow.SizeInKB / 1024;
                                portalstatrow.DocumentSizeInMB = (portalstatrow.DocumentSizeInKB / 1024);

                                foreach (SPList list in web.Lists)
                                {
                                    try
                                    {

                                        // Empty lists are skipped entirely, including the
                                        // large-folder search further down.
                                        if (list.ItemCount == 0)
                                            continue;

                                        //Find size of document libraries
                                        if (list.BaseType == SPBaseType.DocumentLibrary)
                                        {
                                            portalstatrow.NumDocs += list.ItemCount;

                                            // Library items are read in pages of 100, with only
                                            // the file size and content type fields requested.
                                            SPQuery queryl = new SPQuery();
                                            queryl.ViewFields = "<FieldRef Name='File_x0020_Size' /><FieldRef Name='ContentType' />";
                                            queryl.RowLimit = 100;

                                            SPListItemCollection binaryResult = list.GetItems(queryl);

                                            // Each pass copies the current page's position into
                                            // the query, sums that page's items and fetches the
                                            // next page. The loop stops once the copied position
                                            // is null, which happens after the last page has been
                                            // summed. The page fetched after that is not iterated.
                                            do
                                            {
                                                queryl.ListItemCollectionPosition = binaryResult.ListItemCollectionPosition;

                                                foreach (SPListItem docitem in binaryResult)
                                                {
                                                    try
                                                    {

                                                        // Items with a null size are skipped. A size value
                                                        // that is not a string makes the cast throw, and
                                                        // only that item is logged.
                                                        string fileSize = (string)docitem["File_x0020_Size"];
                                                        if (fileSize != null)
                                                        {
                                                            double x = Convert.ToDouble(fileSize) / 1024;
                                                            // Convert.ToInt32 rounds to nearest, so only sizes
                                                            // whose KB value rounds to 0 are raised to 1. A
                                                            // 300-byte file adds 1, while a 700-byte file adds
                                                            // about 0.68.
                                                            if (Convert.ToInt32(x) < 1) x = 1; //Docs < 1 K counted as 1K
                                                            portalstatrow.DocumentSizeInKB += x;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        ErrorLog("Error Module findLargeSites - " + ex.Message);
                                                    }
                                                }
                                                binaryResult = list.GetItems(queryl);
                                            } while (queryl.ListItemCollectionPosition != null);

                                        }
                                        else
                                        {
                                            // Only lists that are not document libraries add to
                                            // itemCount, which becomes NumItems.
                                            itemCount = itemCount + list.ItemCount;
                                        }
                                        #region Find Large Lists inside the site

                                        // With LargeSiteSize "50", the threshold is 50 * 1024 * 2
                                        // = 102400. The folder search runs only when the site
                                        // collection's SizeInKB exceeds that. The product is
                                        // computed in int arithmetic, so a value of 1048576 or
                                        // more wraps past Int32.MaxValue.
                                        if ((Convert.ToInt32(LargeSiteSize) * 1024 * 2) < portalstatrow.SizeInKB)
                                        {


                                            if (chkDisplayLargeSharePointFolders.Checked)
                                            {
                                                #region Find Large Folders inside Site Collection
                                                // SizeInKB divided by 1024 twice must exceed 10. For
                                                // example, 20,000,000 KB gives about 19 and passes,
                                                // while 10,000,000 KB gives about 9.5 and does not.
                                                // Both tests depend only on the site collection, so
                                                // they give the same result for every list in it.
                                                if (((portalstatrow.SizeInKB / 1024) / 1024) > 10)
                                                {
                                                    SPQuery folderQuery = new SPQuery();
                                                    // This returns items in the list root whose
                                                    // FSObjType is 1, its folders.
                                                    folderQuery.Query = "<Where><Eq> <FieldRef Name=\'FSObjType\' />" + "<Value Type =\'Lookup\'>1</Value></Eq></Where>";
                                                    // No Scope is set on this query, so only folders
                                                    // directly under the list's root are returned.
                                                    // Contents of nested folders are counted inside
                                                    // their top-level folder's total.
                                                    folderQuery.Folder = list.RootFolder;

                                                    SPListItemCollection folderCollection = list.GetItems(folderQuery);

                                                    foreach (SPListItem folderItem in folderCollection)
                                                    {
                                                        Double FolderSize = 0;
                                                        try
                                                        {
                                                            // calculate the Document Size and Folder Document count

                                                            SPQuery query = new SPQuery();
                                                            // Neq 1 keeps every item that is not a folder, so
                                                            // nested folders themselves add neither size nor
                                                            // count.
                                                            query.Query = "<Where><Neq> <FieldRef Name=\'FSObjType\' />" + "<Value Type =\'Lookup\'>1</Value></Neq></Where>";

                                                            // The inner query is rooted at each returned folder.
                                                            // RecursiveAll makes it include
                                                            // items in every nested folder below it.
                                                            query.Folder = folderItem.Folder;
                                                            query.ViewFields = "<FieldRef Name='File_x0020_Size' />";
                                                            query.ViewAttributes = "Scope='RecursiveAll'";

                                                            int count = 0;

                                                            SPListItemCollection result = list.GetItems(query);

                                                            do
                                                            {
                                                                query.ListItemCollectionPosition = result.ListItemCollectionPosition;

                                                                foreach (SPListItem queryitem in result)
                                                                {
                                                                    try
                                                                    {
                                                                        string fileSize = (string)queryitem["File_x0020_Size"];
                                                                        if (fileSize != null)
                                                                        {
                                                                            double y = Convert.ToDouble(fileSize) / 1024;
                                                                            if (Convert.ToInt32(y) < 1) y = 1; //Docs < 1 K counted as 1K
                                                                            FolderSize += y;
                                                                        }

                                                                        // count includes items whose size is null, so
                                                                        // Contents can exceed the number of sized files.
                                                                        count++;
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        ErrorLog("Error Module findlargesites - " + ex.Message);
                                                                    }
                                                                }
                                                                result = list.GetItems(query);
                                                            } while (query.ListItemCollectionPosition != null);

                                                            // FolderSize in KB is compared directly with the
                                                            // LargeSiteSize number. With "50", any folder whose
                                                            // files sum to over 50 KB is reported. The MB column
                                                            // is FolderSize / 1024, so 2048 KB is recorded as 2.
                                                            if ((FolderSize > 0) && (FolderSize > Convert.ToInt32(LargeSiteSize)))
                                                            {
                                                                #region Find Large Folders

                                                                DataRow sfrow = tableLargeSharePointStorageInfo.NewRow();
                                                                sfrow["Site Collection URL"] = site.Url;
                                                                sfrow["Web URL"] = web.Url;

                                                                sfrow["List/Library Name"] = list.Title;
                                                                sfrow["List/Library URL"] = list.DefaultViewUrl;
                                                                sfrow["Type"] = "Folder";
                                                                sfrow["Folder URL"] = folderItem.Folder.Url;
                                                                sfrow["Folder Size in MB"] = FolderSize / 1024;
                                                                sfrow["Contents"] = count;
                                                                tableLargeSharePointStorageInfo.Rows.Add(sfrow);
                                                                #endregion
                                                            }
                                                        }
                                                        catch (SPException e)
                                                        {
                                                            // The folder's FileRef is added to the log so a
                                                            // failing folder can be found. The loop continues
                                                            // with the next folder.
                                                            ErrorLog("Error Module findlargesites - " + e.Message + " Folder : " + (string)folderItem["FileRef"] + " Web url:" + web.Url + "List Url:" + list.DefaultViewUrl);

                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            ErrorLog("Error Module findlargesites - " + ex.Message + " Folder : " + (string)folderItem["FileRef"] + " Web url:" + web.Url + "List Url:" + list.DefaultViewUrl);

                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                        }


                                        #endregion
                                    }
                                    catch (SPException e)
                                    {
                                        // Each list's error is logged with its URL and the next
                                        // list is processed. Rows already appended for large
                                        // folders in that list remain.
                                        ErrorLog("Error occurred on FindlargeSiteCollection - " + e.Message + "-- List:" + list.DefaultViewUrl);

                                    }
                                    catch (COMException e)
                                    {
                                        ErrorLog("Error occurred on FindlargeSiteCollection - " + e.Message + "-- List:" + list.DefaultViewUrl);
                                    }
                                    catch (SqlException e)
                                    {
                                        ErrorLog("Error occurred on FindlargeSiteCollection - " + e.Message + "-- List:" + list.DefaultViewUrl);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLog("Error occurred on FindlargeSiteCollection - " + ex.Message + "-- List:" + list.DefaultViewUrl);

                                    }
                                }
                                // Recomputed after the lists because DocumentSizeInKB grew while
                                // the libraries were summed.
                                portalstatrow.SizeInMB = (double)portalstatrow.SizeInKB / 1024;
                                portalstatrow.DocumentSizeInMB = (portalstatrow.DocumentSizeInKB / 1024);
                                portalstatrow.NumItems = itemCount;
                                portalstatrow.AddRowtoTable();
                            }
                            catch (SPException e)
                            {
                                ErrorLog("Error occurred on FindlargeSiteCollection - " + e.Message + "-- web:" + web.Url);

                            }
                            catch (COMException e)
                            {
                                ErrorLog("Error occurred on FindlargeSiteCollection - " + e.Message + "-- web:" + web.Url);
                            }
                            catch (SqlException e)
                            {
                                ErrorLog("Error occurred on FindlargeSiteCollection - " + e.Message + "-- web:" + web.Url);
                            }
                            catch (Exception ex)
                            {
                                ErrorLog("Error occurred on FindlargeSiteCollection - " + ex.Message + "-- web:" + web.Url);

                            }
                            finally
                            {
                                // Disposing in finally releases each web even after one of the
                                // catches above has run.
                                web.Dispose();
                            }
                        }
                        #endregion
                        #endregion
                    }
                    // Each site collection is disposed after all of its reports, whether or not
                    // the per-site try caught an error.
                    site.Dispose();
                }

            });

        }

        /// <summary>
        /// Runs on backgroundWorker1's thread. It recreates every report table and zeroes the usage
        /// totals, so each run starts empty. It then passes either all site collections of webApp,
        /// or those of each selected content database, to ProcessandPopulateLargeObjectData.
        /// Finally it calls PopulatePortalStats and returns the storage table as the result when
        /// large sites were requested.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                tableSiteCollectionStorageInfo = helper.CreateTabletoStoreSiteCollectionStorageInfo();
                tableListVersionInfo = helper.CreateTabletoStoreListVersionInfo();
                // The large-lists and empty-lists tables use the same list-version schema, so one
                // set of column names fits all three.
                tableListLargeLists = helper.CreateTabletoStoreListVersionInfo();
                tableEmptyLists = helper.CreateTabletoStoreListVersionInfo();
                tableSiteACLs = helper.CreateTabletoStoreSiteACLs();
                tableSiteSolutions = helper.CreateTabletoStoreSiteSolutions();
                tableListTemplates = helper.CreateTableToStoreListTemplates();
                TotalHits = 0;
                TotalVisits = 0;
                TotalRecentMonth = 0;
                TotalStorage = 0;
                TotalBandwidth = 0;
                TotalDiscussionStorage = 0;
                // These columns are created without a DataType, so each holds strings. Numbers
                // such as Hits are stored in their string form, and sorting on them is textual.
                tableSiteUsage = new DataTable();

                colUSite = new DataColumn();

                colUSite.ColumnName = "SiteCollection URL";

                colUBandWidth = new DataColumn();

                colUBandWidth.ColumnName = "Bandwidth";

                colURecentMonth = new DataColumn();

                colURecentMonth.ColumnName = "Recent Month";

                colUDiscussionStorage = new DataColumn();

                colUDiscussionStorage.ColumnName = "DiscussionStorage";

                colUHits = new DataColumn();

                colUHits.ColumnName = "Hits";

                colUStorage = new DataColumn();

                colUStorage.ColumnName = "Storage";

                colURecentDayHits = new DataColumn();

                colURecentDayHits.ColumnName = "RecentDayHits";

                colUDatabase = new DataColumn();

                colUDatabase.ColumnName = "Content Database";

                colLastContentModified = new DataColumn();

                colLastContentModified.ColumnName = "Last Content Modified";

                colLastSecurityModified = new DataColumn();

                colLastSecurityModified.ColumnName = "Last Security Modified";

                // The order of these Add calls fixes the column order shown in
                // dataGridSiteUsageSummary.
                tableSiteUsage.Columns.Add(colUSite);
                tableSiteUsage.Columns.Add(colUHits);
                tableSiteUsage.Columns.Add(colURecentDayHits);
                // The usage rows write to this column as "Recent Month".
                tableSiteUsage.Columns.Add(colURecentMonth);
                tableSiteUsage.Columns.Add(colUStorage);
                tableSiteUsage.Columns.Add(colUDatabase);
                tableSiteUsage.Columns.Add(colUBandWidth);
                tableSiteUsage.Columns.Add(colUDiscussionStorage);
                tableSiteUsage.Columns.Add(colLastContentModified);
                tableSiteUsage.Columns.Add(colLastSecurityModified);

                SPSiteCollection sites = null;

                // "All Databases" in selectedDatabasesList takes the whole web application in one
                // call. Otherwise each content database whose name is in the list is processed in
                // turn. siteCount is set before processing in both paths.
                if (selectedDatabasesList.Contains("All Databases"))
                {
                    //Enumerate through the sites and lists in the web site
                    siteCount = webApp.Sites.Count;
                    sites = webApp.Sites;

                    ProcessandPopulateLargeObjectData(sites);


                }
                //Loop through each content database and find all site collections associated with each content database
                else if (!selectedDatabasesList.Contains("All Databases"))
                {
                      siteCount = FindTotalSiteCountFromSelectedDatabases();
                    foreach (SPContentDatabase db in webApp.ContentDatabases)
                    {


                        // An error in one database is logged and the loop moves on to the next
                        // database.
                        try
                        {
                            //Investigate all the site collections within each content database
                            if (selectedDatabasesList.Contains(db.Name))
                            {
                                sites = db.Sites;
                                ProcessandPopulateLargeObjectData(sites);

                            }
                        }
                        catch (SPException e1)
                        {
                            ErrorLog("Error Module backgroundWorker1_DoWork - " + e1.Message);

                        }
                        catch (Exception ex)
                        {
                            ErrorLog("Error Module backgroundWorker1_DoWork - " + ex.Message);


                        }
                    }
                }



                PopulatePortalStats();
                // e.Result is set only when large sites are requested. Otherwise it stays null and
                // RunWorkerCompleted clears gridSiteCollections. The sort is applied to
                // DefaultView, which is what a grid bound to the table displays.
                if (chkDisplayLargeSites.Checked)
                {
                    tableSiteCollectionStorageInfo.DefaultView.Sort = "Total Size in MB DESC";
                    e.Result = tableSiteCollectionStorageInfo;

                }


            }
            catch (SPException ex)
            {
                // The inner exception is added to the message box text only. The log line gets
                // just the outer message.
                string strMsg = ex.Message;
                if (ex.InnerException != null)
                    strMsg = ex.Message + "   " + ex.InnerException.ToString();
                ErrorLog("Error occurred on backgroundWorker1_DoWork " + ex.Message);
                MessageBox.Show(null, strMsg,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception ex)
            {

                string strMsg = ex.Message;
                if (ex.InnerException != null)
                    strMsg = ex.Message + "   " + ex.InnerException.ToString();
                ErrorLog("Error occurred on backgroundWorker1_DoWork " + ex.Message);
                MessageBox.Show(null, strMsg,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The reported percentage must lie within the progress bar's Minimum to Maximum range,
            // or setting Value throws. The label shows progressStatus followed by the percentage.
            toolStripProgressBar1.Value = e.ProgressPercentage;
            toolStripStatusLabel2.Text = progressStatus + e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. DoWork catches its own exceptions, so
        /// e.Error stays null and reading e.Result does not throw. The usage and portal grids are
        /// always rebound. The others are bound only if their checkbox is ticked now, so changing a
        /// box during the scan changes what is shown.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            toolStripProgressBar1.Value = 100;

            gridSiteCollections.DataSource = e.Result;
            toolStripStatusLabel2.Text = "";
            dataGridSiteUsageSummary.DataSource = tableSiteUsage;
            dataGridPortalStats.DataSource = tablePortalUsageStats;

            // The report tables are made by DoWork, so they are bound only once it has finished.
            if (chkDisplayUnlimitedListVersions.Checked)
                gridListVersionInfo.DataSource = tableListVersionInfo;


            if (chkDisplayLargeLists.Checked)
            {
                gridLargeLists.DataSource = tableListLargeLists;
                gridEmptyLists.DataSource = tableEmptyLists;
            }

            if (chkDisplayLargeACLS.Checked)
                gridSiteswithLargeACLs.DataSource = tableSiteACLs;


            if (chkDisplayTemplates.Checked)
            {
                gridListTemplates.DataSource = tableListTemplates;

                gridCustomSiteSolutions.DataSource = tableSiteSolutions;
            }
            // Stopping the timer freezes the elapsed-time label at its last value.
            timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The elapsed time since startDate is formatted as minutes:seconds:milliseconds.
            // ts.Minutes is only the minutes part, so 1 h 2 min 5.3 s shows as "02:05:300".
            TimeSpan ts = DateTime.Now.Subtract(startDate);
            String stime = "  ..." + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00") + ":" + ts.Milliseconds.ToString("000");
            toolStripStatusLabelTime.Text = stime;
            // Each tick moves the bar twice: by 1 and then by its Step. Both Increment and
            // PerformStep stop at Maximum.
            toolStripProgressBar1.Increment(1);
            toolStripProgressBar1.PerformStep();
        }

        /// <summary>
        /// Needs both a web application and a content database selected. LargeSiteSize is copied
        /// from the text box before the worker starts, so the worker reads the value that was
        /// current at the click. The worker then runs in parallel with the rest of this handler on
        /// the UI thread.
        /// </summary>
        private void btnIdentifyLargeObjects_Click_1(object sender, EventArgs e)
        {
            if (cbListWebApps.SelectedItem != null && cbContentDabases.SelectedItem != null)
            {
                LargeSiteSize = txtLargeSiteSize.Text;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel2.Text = "Please, wait ...";
                backgroundProcessCount = 0;
                LoadSiteCollections(webApp, "All");

                dataGridPortalStats.DataSource = null;
                toolStripStatusLabel2.Text = "Loading ... Thanks for your patience";
                try
                {
                    // RunWorkerAsync returns at once. The report grids are bound in
                    // backgroundWorker1_RunWorkerCompleted, once DoWork has filled their tables.
                    backgroundWorker1.RunWorkerAsync();
                    // The timer starts only if RunWorkerAsync did not throw. That call throws
                    // InvalidOperationException when the worker is still busy from an earlier
                    // click.
                    timer1.Start();
                }
                catch (Exception ex)
                {
                    ErrorLog("Error occurred on event btnIdentifyLargeObjects_Click_1 or backgroundWorker1.RunWorkerAsync: " + ex.Message);

                    MessageBox.Show("Error occurred on event btnIdentifyLargeObjects_Click_1 or backgroundWorker1.RunWorkerAsync: " + ex.Message);
                }
                try
                {

                    // This scan runs synchronously on the UI thread while the worker is also
                    // running, so the form does not respond until it finishes.
                    if (chkIdentifyUnGhostedPages.Checked)
                        PopulateUnGhostedPagesandCheckedOutFiles();

                    #region populate the other datagridview
                    // The database table is recreated before LoadContentDBDetails fills it, then
                    // bound to gridDatabasesInfo.
                    tableDatabasesInfo = helper.CreateTabletoStoreDatabaseInfo();
                    LoadContentDBDetails(webApp);
                    gridDatabasesInfo.DataSource = tableDatabasesInfo;
                    #endregion
                }
                catch (Exception ex)
                {
                    ErrorLog("Error occurred in one of the main event while populating additional data : " + ex.Message);
                    MessageBox.Show("Error occurred on event btnIdentifyLargeObjects_Click_1 or backgroundWorker1.RunWorkerAsync: " + ex.Message);

                }
            }
            else
            {
                // Shown when either combo box has no selection, even though the text mentions only
                // the web application.
                MessageBox.Show("Please select the Web Application to identify large objects");
            }
        }
    }
}
