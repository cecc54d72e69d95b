/*
 * Event handlers for a SharePoint administration form. They list the site collections in a content
 * database, switch the version-limit inputs, back up and revert customized pages, force check-in
 * or undo check-out of documents, lock and unlock site collections, and refresh usage reports. The
 * handlers share form fields: webApp and webAppUrl, dbName, selectedDatabasesList and the
 * uwebTotal counters. Choosing a web application in cbListWebApps sets webApp, and the database
 * grid and site-lock handlers then read it. Most loops log a failed item through ErrorLog and go
 * on to the next one, and message boxes report the overall outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using Microsoft.SharePoint;
using System.Threading;
using Microsoft.SharePoint.Administration;

namespace SharPointInventory
{
    public partial class MainForm : Form
    {
        #region Controls

        #region Tab 1 - Manage Databases & Pages

        /// <summary>
        /// Fills listSites with the URLs of the site collections stored in the content database of
        /// the clicked grid row. Column 7 holds that database's Id as text and column 1 holds its
        /// name, which is stored in dbName. The handler reads webApp, so a web application must
        /// already be resolved.
        /// </summary>
        private void gridDatabasesInfo_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                // HitTest gives a RowIndex of -1 when the click lands on the column header or
                // below the last row, so those clicks do nothing.
                int selectedrowindex = gridDatabasesInfo.HitTest(e.X, e.Y).RowIndex;
                if (selectedrowindex != -1)
                {
                    // The list is cleared before the null check on column 7, so clicking a row
                    // with no Id leaves the list empty.
                    listSites.Items.Clear();
                    if (gridDatabasesInfo.Rows[selectedrowindex].Cells[7].Value != null)
                    {
                        string contentDatabaseId = gridDatabasesInfo.Rows[selectedrowindex].Cells[7].Value.ToString();
                        dbName = gridDatabasesInfo.Rows[selectedrowindex].Cells[1].Value.ToString();
                        // If column 7 is not a valid Guid, the constructor throws FormatException,
                        // and the outer catch shows it in a message box.
                        Guid contentDbId = new Guid(contentDatabaseId);
                        SPContentDatabase contentDatabase = webApp.ContentDatabases[contentDbId];
                        foreach (SPSite site in contentDatabase.Sites)
                        {
                            // The try sits inside the loop, so a site whose URL cannot be read is
                            // logged and the rest of the database is still listed.
                            try
                            {
                                listSites.Items.Add(new System.Web.UI.WebControls.ListItem(site.Url));
                            }
                            catch (SPException ex)
                            {
                                ErrorLog("Error event gridDatabasesInfo_MouseClick - " + ex.Message);
                            }
                            catch (Exception ex)
                            {
                                ErrorLog("Error event gridDatabasesInfo_MouseClick - " + ex.Message);
                            }

                            // Each SPSite that the Sites enumeration yields is disposed once its
                            // URL has been read, whether or not adding it failed.
                            site.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #endregion


        #region Major Version  limit

        /// <summary>
        /// Selecting the major-only limit enables just the first major-limit box and disables the
        /// two boxes used by the major-with-minor option.
        /// </summary>
        private void rdMajorVersionLLimit_CheckedChanged(object sender, EventArgs e)
        {
            txtSetMajorVersionLimit1.Enabled = true;
            txtSetMajorVersionLimit2.Enabled = false;
            txtMajorwithMinorVersionLimit.Enabled = false;
        }

        /// <summary>
        /// Selecting the major-and-minor option enables its two boxes and disables the major-only
        /// box. The message that follows explains that minor limits only apply where minor versions
        /// are already on, unless the force option is chosen.
        /// </summary>
        private void rdMajorandMinorVersionLimit_CheckedChanged(object sender, EventArgs e)
        {
            txtMajorwithMinorVersionLimit.Enabled = true;
            txtSetMajorVersionLimit2.Enabled = true;
            txtSetMajorVersionLimit1.Enabled = false;
            MessageBox.Show("This tool will update major and minor version settings with the new version limit, only if Minor version is already enabled in the selected list(s). If you want to enable Minor version irrespective of the previous settings, then please select Force Minor version check box");

        }
        #endregion

        #region Custmized Pages

       

        /// <summary>
        /// Saves a copy of every customized page listed in gridCustomizedPages, not only the
        /// selected rows. The copies go to a folder the user picks, with one subfolder per web.
        /// </summary>
        private void btnBackupUnGhostedPages_Click(object sender, EventArgs e)
        {

            folderBrowserDialog1.ShowNewFolderButton = true;
            // Set the root folder where the browsing starts from
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;

            // Show the FolderBrowserDialog.
            DialogResult result = folderBrowserDialog1.ShowDialog();

            // The path is read whether or not the dialog was confirmed, but it is only used when
            // the result is OK.
            string folderDirectory = folderBrowserDialog1.SelectedPath;

            if (result == DialogResult.OK)
            {
                foreach (DataGridViewRow row in gridCustomizedPages.Rows)
                {
                    string url = row.Cells["Url"].Value.ToString();
                    try
                    {
                        // Each row opens its own SPSite and SPWeb from the page URL, and the using
                        // blocks dispose both before the next row.
                        using (SPSite site = new SPSite(url))
                        {
                            using (SPWeb web = site.OpenWeb())
                            {

                                SPFile file = web.GetFile(url);
                                // Only pages whose status is Customized are written. Uncustomized
                                // pages served from the file system are skipped silently.
                                if (file.CustomizedPageStatus == SPCustomizedPageStatus.Customized)
                                {
                                    byte[] data = file.OpenBinary();
                                    string spath = folderDirectory;

                                    string webURLFolder = "";
                                    // The subfolder name is the web URL with the scheme removed,
                                    // every slash turned into an underscore and every dot dropped.
                                    // For example, host "a.b" with path "/sites/x" gives
                                    // "ab_sites_x". A URL with neither scheme leaves the name
                                    // empty, and Path.Combine then returns the chosen folder
                                    // itself.
                                    if (web.Url.Contains("https://"))
                                        webURLFolder = web.Url.Replace("https://", "").Replace("/", "_").Replace(".", "");
                                    else if (web.Url.Contains("http://"))
                                        webURLFolder = web.Url.Replace("http://", "").Replace("/", "_").Replace(".", "");

                                    spath = Path.Combine(folderDirectory, webURLFolder);

                                    Directory.CreateDirectory(spath);

                                    string sfile = spath + "\\" + file.Name;

                                    // FileMode.CreateNew throws if the file already exists, so an
                                    // older copy of the same page name is deleted first and later
                                    // backups overwrite earlier ones.
                                    if (File.Exists(sfile)) File.Delete(sfile);

                                    using (FileStream stream = new FileStream(sfile, FileMode.CreateNew))
                                    {
                                        BinaryWriter writer = new BinaryWriter(stream);

                                        // The length written is the file's reported Length cast to
                                        // int, taken from the byte array read above.
                                        writer.Write(data, 0, (int)file.Length);
                                        writer.Close();
                                        stream.Close();
                                    }
                                }
                            }
                        }
                    }
                    catch (SPException ex)
                    {
                        ErrorLog("Error Event btnBackupUnGhostedPages_Click - " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog("Error Event btnBackupUnGhostedPages_Click - " + ex.Message);
                    }
                }

                // Failures inside the loop are logged and swallowed, so this message appears
                // whenever the dialog was confirmed, even if some pages were not saved.
                MessageBox.Show("Customized pages are backed up successfully");
            }


        }

        /// <summary>
        /// Reverts each selected customized page to its uncustomized definition after a Yes/No
        /// confirmation. It works on SelectedRows, unlike the backup, which walks every row.
        /// </summary>
        private void btnGhostPages_Click(object sender, EventArgs e)
        {

            string message = "Are you sure you want to Ghost pages back to file system";
            if (MessageBox.Show(message, "Confirm Ghosting", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                foreach (DataGridViewRow row in gridCustomizedPages.SelectedRows)
                {

                    try
                    {
                        string url = row.Cells["Url"].Value.ToString();
                        using (SPSite site = new SPSite(url))
                        {
                            try
                            {
                                // The nested try blocks log and swallow failures from opening the
                                // web and from the revert. Only a failure to read the URL or to
                                // construct the SPSite reaches the outer catch.
                                using (SPWeb web = site.OpenWeb())
                                {
                                    try
                                    {
                                        SPFile file = web.GetFile(url);
                                        // RevertContentStream discards the page's stored content
                                        // so that SharePoint serves its definition again. Any
                                        // edits in the customized copy are lost.
                                        file.RevertContentStream();
                                    }
                                    catch (SPException ex)
                                    {
                                        ErrorLog("Error Event btnGhostPages_Click - " + ex.Message);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLog("Error Event btnGhostPages_Click - " + ex.Message);
                                    }
                                }
                            }
                            catch (SPException ex)
                            {
                                ErrorLog("Error Event btnGhostPages_Click - " + ex.Message);
                            }
                            catch (Exception ex)
                            {
                                ErrorLog("Error Event btnGhostPages_Click - " + ex.Message);
                            }
                        }

                        // This message is shown once for each row that got past SPSite
                        // construction, including rows where the inner catches logged an error.
                        MessageBox.Show("Selected Pages are Ghosted Successfully");

                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }


        }

        /// <summary>
        /// Makes sure a web application is resolved and then, after a warning about run time, runs
        /// PopulateUnGhostedPagesandCheckedOutFiles. If webApp is still null, it is looked up from
        /// the combo box selection through helper.ReturnWebAppURL. With nothing selected, the user
        /// is asked to pick one and the handler returns.
        /// </summary>
        private void btnIdentifyUnGhostandCheckedOutFiles_Click(object sender, EventArgs e)
        {
            try
            {

                if (webApp == null)
                {
                    if (cbListWebApps.SelectedItem != null)
                    {
                        string inputWebApp = cbListWebApps.SelectedItem.ToString();
                        Uri uri = new Uri(helper.ReturnWebAppURL(inputWebApp));
                        // Assigning the field here also makes the web application available to
                        // later handlers, such as the database grid click, without choosing it in
                        // the combo box again.
                        webApp = SPWebApplication.Lookup(uri);
                    }
                    else
                    {
                        MessageBox.Show("Please select web application to continue this operation");
                        return;
                    }
                }

                string message = "Please note this operation may take long duration depending on the size of the databases. It is recommended that you perform this operation during out of office or less peak hours.";

                if (MessageBox.Show(message, "Confirm Execution", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    PopulateUnGhostedPagesandCheckedOutFiles();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

        }

        #endregion

        #region Force Check in
        /// <summary>
        /// Checks in each selected document in dataGridCheckedOutDocs with a fixed comment. The
        /// check-in type follows the radio buttons: major or minor when checked, otherwise an
        /// overwrite check-in.
        /// </summary>
        private void btnForceCheckIn_Click(object sender, EventArgs e)
        {

            string message = "Are you sure you want to Forcefully CheckIn documents, please note this will change the modified by and modified date properties of the document to the process account name";

            if (MessageBox.Show(message, "Confirm Force CheckIn", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    foreach (DataGridViewRow row in dataGridCheckedOutDocs.SelectedRows)
                    {
                        // The try sits outside the loop, so the first failing document stops
                        // processing of the remaining selected rows.
                        string url = row.Cells["Url"].Value.ToString();
                        using (SPSite site = new SPSite(url))
                        {
                            using (SPWeb web = site.OpenWeb())
                            {
                                try
                                {
                                    string checkinComment = "Checkd In forcefully by administrator programmatically";
                                    // Any part of the URL made of the web URL followed by a double
                                    // slash is removed. When that pattern does not occur, the full
                                    // URL is passed to GetFile unchanged.
                                    string filename = url.Replace(web.Url + "//", "");
                                    SPFile file = web.GetFile(filename);
                                    // The radio buttons are tested in order, major first and minor
                                    // second. The else branch covers the case where neither is
                                    // checked.
                                    if (radioMajorCheckIn.Checked)
                                        file.CheckIn(checkinComment, SPCheckinType.MajorCheckIn);
                                    else if (radioMinorCheckIn.Checked)
                                        file.CheckIn(checkinComment, SPCheckinType.MinorCheckIn);
                                    else
                                        file.CheckIn(checkinComment, SPCheckinType.OverwriteCheckIn);
                                }
                                catch (IOException ex)
                                {
                                    ErrorLog("Error event btnForceCheckIn_Click - " + ex.Message);
                                    throw;
                                }
                            }
                        }
                    }
                    // An IOException above is logged and, like any other failure, ends in the
                    // catch below, so this message shows only when every document was checked in.
                    MessageBox.Show("Documents successfully Checked In");
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


            }


        }

        #endregion

        #region Undo Check out

        /// <summary>
        /// Undoes the check-out of each selected document after a confirmation, discarding the
        /// checked-out user's changes. Each row has its own try, so a failure on one row shows its
        /// message and the loop moves on to the next row.
        /// </summary>
        private void btnUnDoCheckOutFiles_Click(object sender, EventArgs e)
        {

            string message = "Are you sure you want to Undo check out on selected documents, please note any changes that are done by the checked out user will be lost";
            if (MessageBox.Show(message, "Confirm UnDo Check Out", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                foreach (DataGridViewRow row in dataGridCheckedOutDocs.SelectedRows)
                {

                    try
                    {
                        string url = row.Cells["Url"].Value.ToString();
                        using (SPSite site = new SPSite(url))
                        {
                            using (SPWeb web = site.OpenWeb())
                            {
                                try
                                {
                                    SPFile file = web.GetFile(url);
                                    file.UndoCheckOut();
                                }
                                catch (IOException ex)
                                {
                                    ErrorLog("Error event btnUnDoCheckOutFiles_Click - " + ex.Message);
                                    // Rethrowing sends the IOException to the per-row catch below,
                                    // where it is shown to the user after being logged.
                                    throw;
                                }
                            }
                        }

                        // One message is shown per row whose check-out was undone.
                        MessageBox.Show("Un do documents check out successful");

                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }


        }

        #endregion


        #region ScanLargeUnGhostedDocs
        /// <summary>
        /// Asks for confirmation only when the box becomes checked. Answering No unchecks it, which
        /// raises this handler again with Checked false, so no second prompt appears.
        /// </summary>
        private void chkIdentifyUnGhostedPages_CheckedChanged(object sender, EventArgs e)
        {
            string message = "";
            if (chkIdentifyUnGhostedPages.Checked)
                message = "Please note this option may take a long duration depending on the size of the databases. It is recommended that you perform this operation during out of office or less peak hours.";
            if (chkIdentifyUnGhostedPages.Checked && MessageBox.Show(message, "Confirm Execution", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                chkIdentifyUnGhostedPages.Checked = false;
            }
        }
        #endregion

        #endregion


        #region ManageSitesAndWebApps
        #region WebApps
        /// <summary>
        /// Resolves the chosen web application into webAppUrl and webApp, then refills
        /// cbContentDabases with an "All Databases" entry followed by one entry per content
        /// database. Each entry shows the database name and carries its Id as the value.
        /// </summary>
        private void cbListWebApps_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                // With no item selected, SelectedItem is null and ToString throws. That exception
                // is logged by the general catch below.
                string selectedWebApp = cbListWebApps.SelectedItem.ToString();
                webAppUrl = helper.ReturnWebAppURL(selectedWebApp);
                webApp = SPWebApplication.Lookup(new Uri(webAppUrl));

                cbContentDabases.Items.Clear();
                cbContentDabases.Items.Add(new System.Web.UI.WebControls.ListItem("All Databases", "All Databases"));
                // The "All Databases" entry is selected after every refill, so a new web
                // application starts with no single database chosen.
                cbContentDabases.SelectedIndex = 0;

                foreach (SPContentDatabase db in webApp.ContentDatabases)
                {
                    // A database whose name or Id cannot be read is logged and left out, and the
                    // other databases are still added.
                    try
                    {
                        cbContentDabases.Items.Add(new System.Web.UI.WebControls.ListItem(db.Name, db.Id.ToString()));
                    }
                    catch(SPException ex)
                    {
                        ErrorLog("Error Module cbListWebApps_SelectedIndexChanged - " + ex.Message);
                    }
                }
            }
            catch(SPException ex)
            {
                ErrorLog("Error Module cbListWebApps_SelectedIndexChanged - " + ex.Message);
            }
            catch (Exception ex)
            {
                ErrorLog("Error Module cbListWebApps_SelectedIndexChanged - " + ex.Message);
            }

        }

        /// <summary>
        /// Clicking the box clears whatever it contained so that a new size can be typed in.
        /// </summary>
        private void txtLargeSiteSize_Click(object sender, EventArgs e)
        {
            txtLargeSiteSize.Text = "";
        }


        #endregion

        #endregion

        #region DataBase Control

        /// <summary>
        /// Rebuilds selectedDatabasesList from the current selection in cbContentDabases. It stores
        /// each item's display text, which is the database name or "All Databases", rather than its
        /// Id value.
        /// </summary>
        private void cbContentDabases_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // With nothing selected, the list keeps its previous contents instead of being
                // cleared.
                if(cbContentDabases.SelectedItems.Count>0)
                {
                    selectedDatabasesList.Clear();
                    foreach (System.Web.UI.WebControls.ListItem item in cbContentDabases.SelectedItems)
                    {
                        // Errors while reading an item are ignored, so that item is simply missing
                        // from the list.
                        try
                        {
                            if (item != null)
                            {
                                selectedDatabasesList.Add(item.Text);
                            }
                        }
                        catch
                        {
                            
                        }
                    }
                }
            }
            catch
            {
                
            }

        }

        #endregion

        #region SiteLocking

        /// <summary>
        /// Switching to the lock operation clears the status text, allows several site collections
        /// to be selected, and loads every site collection of webApp using the "All" filter.
        /// </summary>
        private void selectLockOperation_CheckedChanged(object sender, EventArgs e)
        {
            txtSiteLockStatus.Text = "";
            cblistSiteCollectionstoLock.SelectionMode = SelectionMode.MultiExtended;
            LoadSiteCollections(webApp, "All");
        }

        /// <summary>
        /// Switching to the locked-sites view clears the status text and reloads the list using the
        /// "ShowLockedSites" filter.
        /// </summary>
        private void selectShowLockedSites_CheckedChanged(object sender, EventArgs e)
        {
            txtSiteLockStatus.Text = "";
            LoadSiteCollections(webApp, "ShowLockedSites");
        }

        #endregion

        #region UserReporting

        /// <summary>
        /// Refreshes usage reporting for the site collection named in the combo box. The three
        /// uwebTotal counters are set to zero and both grids are unbound before the three populate
        /// calls run, in the order data, summary, daily.
        /// </summary>
        private void cbListSiteCollectionsforWebUsage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedSite = cbListSiteCollectionsforWebUsage.Text;
                uwebTotalHits = 0;
                uwebTotalRecentMonth = 0;
                uwebTotalMostRecentDayHits = 0;

                gridWebUsageSummary.DataSource = null;
                dataGridWebUsageData.DataSource = null;

                gridWebUsageSummary.Refresh();
                dataGridWebUsageData.Refresh();

                populateWebUsageData(selectedSite);

                populateWebUsageSummary();

                populateDailyWebUsageData(selectedSite);

            }
            catch (System.Data.DataException ex)
            {
                ErrorLog("Unable to get site usage info: " + ex.Message);
            }
            catch (Exception ex)
            {
                ErrorLog("Unable to get site usage info: " + ex.Message);
            }
        }


        #endregion

        #region Site Locking
        /// <summary>
        /// Applies the chosen lock state to every selected site collection inside a delegate run
        /// with elevated privileges. A failure on one site is logged and shown, and the loop
        /// continues with the next site.
        /// </summary>
        private void btnLockSites_Click(object sender, EventArgs e)
        {
            SPSecurity.CodeToRunElevated myDelegateRun = null;
            try
            {

                myDelegateRun = delegate
                {
                    bool logmessage = false;
                    // SelectedItem is only checked for null, which tells whether any item is
                    // selected. The loop itself walks every item in SelectedItems.
                    if (cblistSiteCollectionstoLock.SelectedItem != null)
                    {

                        foreach (System.Web.UI.WebControls.ListItem sitecoll in cblistSiteCollectionstoLock.SelectedItems)
                        {
                            string url = sitecoll.Text;
                            using (SPSite site = new SPSite(url))
                            {

                                try
                                {
                                    // Unsafe updates are turned on before the lock properties are
                                    // set on the site.
                                    site.AllowUnsafeUpdates = true;

                                    // Prevent-read sets both read and write locks, prevent-write
                                    // sets only the write lock, and no-lock clears both. Each
                                    // choice also stores the comment text as LockIssue.
                                    if (rbPreventRead.Checked)
                                    {

                                        site.ReadLocked = true;
                                        site.WriteLocked = true;
                                        site.LockIssue = txtLockComment.Text;
                                        // The flag is set as soon as one radio branch runs on any
                                        // site, so the success message appears once after the
                                        // loop.
                                        logmessage = true;
                                    }

                                    if (rbPreventWrite.Checked)
                                    {

                                        site.ReadLocked = false;
                                        site.WriteLocked = true;
                                        site.LockIssue = txtLockComment.Text;
                                        logmessage = true;
                                    }

                                    if (rbNoLock.Checked)
                                    {

                                        site.ReadLocked = false;
                                        site.WriteLocked = false;
                                        site.LockIssue = txtLockComment.Text;
                                        logmessage = true;

                                    }
                                }
                                catch (SPException ex)
                                {
                                    ErrorLog("Error Module btnLockSites_Click - " + ex.Message);
                                    MessageBox.Show("Error occurred - " + ex.Message);
                                }
                                catch (Exception ex)
                                {
                                    ErrorLog("Error Module btnLockSites_Click - " + ex.Message);
                                    MessageBox.Show("Error occurred - " + ex.Message);
                                }
                            }
                        }
                    }
                    // The same success message is shown when the no-lock option was applied.
                    if (logmessage) MessageBox.Show("Selected sites are blocked successfully");
                };


                // The delegate runs under the application pool identity, and exceptions it does
                // not catch itself reach the catches below.
                SPSecurity.RunWithElevatedPrivileges(myDelegateRun);

            }
            catch (SPException ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The read lock is checked first, so a site that has both locks shows "No Access to site".
        /// </summary>
        private void cblistSiteCollectionstoLock_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // The control's Text is the selected site collection URL, and the site is opened
                // only to read its lock flags before being disposed.
                using (SPSite site = new SPSite(cblistSiteCollectionstoLock.Text))
                {
                    if (site.ReadLocked)
                        txtSiteLockStatus.Text = "No Access to site";
                    else if (site.WriteLocked)
                        txtSiteLockStatus.Text = "Write Locked";
                    else if (site.ReadOnly)
                        txtSiteLockStatus.Text = "Read only lock";
                    else
                        txtSiteLockStatus.Text = "Not Locked";
                }

            }
            catch (SPException ex)
            {
                // An SPException whose message contains "blocked" is shown as a write lock. Any
                // other SPException is only logged, and the status text stays as it was.
                if (ex.Message.Contains("blocked"))
                    txtSiteLockStatus.Text = "Write Locked";
                else
                    ErrorLog("Error occured: " + ex.Message);
            }
            catch (Exception ex)
            {
                ErrorLog("Error occured: " + ex.Message);
            }

        }




        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose, when disposing is true,
        /// and then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
