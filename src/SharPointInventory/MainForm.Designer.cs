namespace SharPointInventory
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabWebApplicationInfo = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbListWebApps = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbContentDabases = new System.Windows.Forms.ListBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.chkDisplayLargeSites = new System.Windows.Forms.CheckBox();
            this.chkDisplayUnlimitedListVersions = new System.Windows.Forms.CheckBox();
            this.chkDisplayLargeLists = new System.Windows.Forms.CheckBox();
            this.chkDisplayLargeACLS = new System.Windows.Forms.CheckBox();
            this.chkDisplayTemplates = new System.Windows.Forms.CheckBox();
            this.chkDisplaySiteUsage = new System.Windows.Forms.CheckBox();
            this.chkIdentifyUnGhostedPages = new System.Windows.Forms.CheckBox();
            this.btnIdentifyLargeObjects = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLargeSiteSize = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtItemCountThreshold = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLargeACLs = new System.Windows.Forms.TextBox();
            this.chkIncludeHiidenLists = new System.Windows.Forms.CheckBox();
            this.chkIncludeHiddenLargeList = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gridSiteCollections = new System.Windows.Forms.DataGridView();
            this.btnExportLargeSitestoExcel = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdMajorVersionLLimit = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSetMajorVersionLimit1 = new System.Windows.Forms.TextBox();
            this.rdMajorandMinorVersionLimit = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSetMajorVersionLimit2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMajorwithMinorVersionLimit = new System.Windows.Forms.TextBox();
            this.chkForceMinorVersionLimit = new System.Windows.Forms.CheckBox();
            this.btnLimitVersions = new System.Windows.Forms.Button();
            this.gridListVersionInfo = new System.Windows.Forms.DataGridView();
            this.btnExportListswithUnlimitedVersions = new System.Windows.Forms.Button();
            this.btnExporttoExcel = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gridLargeLists = new System.Windows.Forms.DataGridView();
            this.btnExportLargeListstoExcel = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.gridSiteswithLargeACLs = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.listUniqueACLs = new System.Windows.Forms.ListBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkDoNotRemoveADGroups = new System.Windows.Forms.CheckBox();
            this.btnRemoveACLs = new System.Windows.Forms.Button();
            this.btnExportSiteswithLargeACLs = new System.Windows.Forms.Button();
            this.tabEmptyLists = new System.Windows.Forms.TabPage();
            this.gridEmptyLists = new System.Windows.Forms.DataGridView();
            this.tabContentDatabases = new System.Windows.Forms.TabPage();
            this.gridDatabasesInfo = new System.Windows.Forms.DataGridView();
            this.label47 = new System.Windows.Forms.Label();
            this.listSites = new System.Windows.Forms.ListBox();
            this.tabSiteCollection = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNoofRecords = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbListSiteCollections = new System.Windows.Forms.ListBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblPrimaryAdmin = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblSecondaryAdmin = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblSiteCollectionHits = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblSiteCollectionVisits = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblSiteCollectionStorage = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lblSiteCollectionBandwidth = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblSiteDiscussionStorage = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lblQuota = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblContentModified = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblSecurityModified = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblHostHeaderSite = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblAnonymous = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblAutomaticDeletion = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lblAllowRSSFeeds = new System.Windows.Forms.Label();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabDocStats = new System.Windows.Forms.TabPage();
            this.gridDocumentStats = new System.Windows.Forms.DataGridView();
            this.tabDocLibraryStats = new System.Windows.Forms.TabPage();
            this.gridDocumentLibraryStats = new System.Windows.Forms.DataGridView();
            this.tabListStats = new System.Windows.Forms.TabPage();
            this.gridListStats = new System.Windows.Forms.DataGridView();
            this.tabSitesInfo = new System.Windows.Forms.TabPage();
            this.label48 = new System.Windows.Forms.Label();
            this.gridSiteTemplate = new System.Windows.Forms.DataGridView();
            this.tabCustomizedPages = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnIdentifyUnGhostandCheckedOutFiles = new System.Windows.Forms.Button();
            this.chkIncludeCustomizedPagesFromLibraries = new System.Windows.Forms.CheckBox();
            this.btnBackupUnGhostedPages = new System.Windows.Forms.Button();
            this.btnGhostPages = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.gridCustomizedPages = new System.Windows.Forms.DataGridView();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioMajorCheckIn = new System.Windows.Forms.RadioButton();
            this.radioMinorCheckIn = new System.Windows.Forms.RadioButton();
            this.radioOverWriteCheckIn = new System.Windows.Forms.RadioButton();
            this.btnForceCheckIn = new System.Windows.Forms.Button();
            this.btnUnDoCheckOutFiles = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.dataGridCheckedOutDocs = new System.Windows.Forms.DataGridView();
            this.tabCustomTemplates = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.gridCustomSiteSolutions = new System.Windows.Forms.DataGridView();
            this.btnExportSiteTemplates = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.gridListTemplates = new System.Windows.Forms.DataGridView();
            this.btnExportListTemplates = new System.Windows.Forms.Button();
            this.tabSiteLocks = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.selectLockOperation = new System.Windows.Forms.RadioButton();
            this.selectShowLockedSites = new System.Windows.Forms.RadioButton();
            this.cblistSiteCollectionstoLock = new System.Windows.Forms.ListBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSiteLockStatus = new System.Windows.Forms.TextBox();
            this.rbNoLock = new System.Windows.Forms.RadioButton();
            this.rbPreventWrite = new System.Windows.Forms.RadioButton();
            this.rbPreventRead = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLockComment = new System.Windows.Forms.TextBox();
            this.btnLockSites = new System.Windows.Forms.Button();
            this.tabSiteUsage = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.cbListSiteCollectionsforWebUsage = new System.Windows.Forms.ListBox();
            this.tabControl8 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.dataGridPortalStats = new System.Windows.Forms.DataGridView();
            this.label15 = new System.Windows.Forms.Label();
            this.dataGridSiteUsageSummary = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.gridWebUsageSummary = new System.Windows.Forms.DataGridView();
            this.label17 = new System.Windows.Forms.Label();
            this.dataGridWebUsageData = new System.Windows.Forms.DataGridView();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.gridDailyUsageData = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.Label();
            this.toolStripStatusLabelTime = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tabControl1.SuspendLayout();
            this.tabWebApplicationInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSiteCollections)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListVersionInfo)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLargeLists)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSiteswithLargeACLs)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.tabEmptyLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmptyLists)).BeginInit();
            this.tabContentDatabases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatabasesInfo)).BeginInit();
            this.tabSiteCollection.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabDocStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentStats)).BeginInit();
            this.tabDocLibraryStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentLibraryStats)).BeginInit();
            this.tabListStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListStats)).BeginInit();
            this.tabSitesInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSiteTemplate)).BeginInit();
            this.tabCustomizedPages.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomizedPages)).BeginInit();
            this.tabPage15.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCheckedOutDocs)).BeginInit();
            this.tabCustomTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomSiteSolutions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridListTemplates)).BeginInit();
            this.tabSiteLocks.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabSiteUsage.SuspendLayout();
            this.tabControl8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPortalStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSiteUsageSummary)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWebUsageSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridWebUsageData)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDailyUsageData)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabWebApplicationInfo);
            this.tabControl1.Controls.Add(this.tabContentDatabases);
            this.tabControl1.Controls.Add(this.tabSiteCollection);
            this.tabControl1.Controls.Add(this.tabSitesInfo);
            this.tabControl1.Controls.Add(this.tabCustomizedPages);
            this.tabControl1.Controls.Add(this.tabCustomTemplates);
            this.tabControl1.Controls.Add(this.tabSiteLocks);
            this.tabControl1.Controls.Add(this.tabSiteUsage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 615);
            this.tabControl1.TabIndex = 0;
            // 
            // tabWebApplicationInfo
            // 
            this.tabWebApplicationInfo.Controls.Add(this.groupBox2);
            this.tabWebApplicationInfo.Controls.Add(this.groupBox16);
            this.tabWebApplicationInfo.Controls.Add(this.groupBox3);
            this.tabWebApplicationInfo.Controls.Add(this.tabControl2);
            this.tabWebApplicationInfo.Location = new System.Drawing.Point(4, 22);
            this.tabWebApplicationInfo.Name = "tabWebApplicationInfo";
            this.tabWebApplicationInfo.Size = new System.Drawing.Size(976, 589);
            this.tabWebApplicationInfo.Text = "Web application reports";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cbListWebApps);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.cbContentDabases);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 180);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Web application";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Web application:";
            // 
            // cbListWebApps
            // 
            this.cbListWebApps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListWebApps.Location = new System.Drawing.Point(8, 36);
            this.cbListWebApps.Name = "cbListWebApps";
            this.cbListWebApps.Size = new System.Drawing.Size(284, 21);
            this.cbListWebApps.TabIndex = 1;
            this.cbListWebApps.SelectedIndexChanged += new System.EventHandler(this.cbListWebApps_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 64);
            this.label19.Name = "label19";
            this.label19.TabIndex = 2;
            this.label19.Text = "Content databases (Ctrl+click for several):";
            // 
            // cbContentDabases
            // 
            this.cbContentDabases.Location = new System.Drawing.Point(8, 80);
            this.cbContentDabases.Name = "cbContentDabases";
            this.cbContentDabases.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.cbContentDabases.Size = new System.Drawing.Size(284, 95);
            this.cbContentDabases.TabIndex = 3;
            this.cbContentDabases.SelectedIndexChanged += new System.EventHandler(this.cbContentDabases_SelectedIndexChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.chkDisplayLargeSites);
            this.groupBox16.Controls.Add(this.chkDisplayUnlimitedListVersions);
            this.groupBox16.Controls.Add(this.chkDisplayLargeLists);
            this.groupBox16.Controls.Add(this.chkDisplayLargeACLS);
            this.groupBox16.Controls.Add(this.chkDisplayTemplates);
            this.groupBox16.Controls.Add(this.chkDisplaySiteUsage);
            this.groupBox16.Controls.Add(this.chkIdentifyUnGhostedPages);
            this.groupBox16.Controls.Add(this.btnIdentifyLargeObjects);
            this.groupBox16.Location = new System.Drawing.Point(312, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(380, 180);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.Text = "Reports to build";
            // 
            // chkDisplayLargeSites
            // 
            this.chkDisplayLargeSites.AutoSize = true;
            this.chkDisplayLargeSites.Checked = true;
            this.chkDisplayLargeSites.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayLargeSites.Location = new System.Drawing.Point(10, 20);
            this.chkDisplayLargeSites.Name = "chkDisplayLargeSites";
            this.chkDisplayLargeSites.TabIndex = 0;
            this.chkDisplayLargeSites.Text = "Large site collections";
            // 
            // chkDisplayUnlimitedListVersions
            // 
            this.chkDisplayUnlimitedListVersions.AutoSize = true;
            this.chkDisplayUnlimitedListVersions.Checked = true;
            this.chkDisplayUnlimitedListVersions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayUnlimitedListVersions.Location = new System.Drawing.Point(10, 43);
            this.chkDisplayUnlimitedListVersions.Name = "chkDisplayUnlimitedListVersions";
            this.chkDisplayUnlimitedListVersions.TabIndex = 1;
            this.chkDisplayUnlimitedListVersions.Text = "Lists with unlimited versions";
            // 
            // chkDisplayLargeLists
            // 
            this.chkDisplayLargeLists.AutoSize = true;
            this.chkDisplayLargeLists.Checked = true;
            this.chkDisplayLargeLists.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayLargeLists.Location = new System.Drawing.Point(10, 66);
            this.chkDisplayLargeLists.Name = "chkDisplayLargeLists";
            this.chkDisplayLargeLists.TabIndex = 2;
            this.chkDisplayLargeLists.Text = "Large lists";
            // 
            // chkDisplayLargeACLS
            // 
            this.chkDisplayLargeACLS.AutoSize = true;
            this.chkDisplayLargeACLS.Checked = true;
            this.chkDisplayLargeACLS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayLargeACLS.Location = new System.Drawing.Point(10, 89);
            this.chkDisplayLargeACLS.Name = "chkDisplayLargeACLS";
            this.chkDisplayLargeACLS.TabIndex = 3;
            this.chkDisplayLargeACLS.Text = "Sites with many users";
            // 
            // chkDisplayTemplates
            // 
            this.chkDisplayTemplates.AutoSize = true;
            this.chkDisplayTemplates.Checked = true;
            this.chkDisplayTemplates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayTemplates.Location = new System.Drawing.Point(190, 20);
            this.chkDisplayTemplates.Name = "chkDisplayTemplates";
            this.chkDisplayTemplates.TabIndex = 4;
            this.chkDisplayTemplates.Text = "Custom templates and solutions";
            // 
            // chkDisplaySiteUsage
            // 
            this.chkDisplaySiteUsage.AutoSize = true;
            this.chkDisplaySiteUsage.Checked = true;
            this.chkDisplaySiteUsage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplaySiteUsage.Location = new System.Drawing.Point(190, 43);
            this.chkDisplaySiteUsage.Name = "chkDisplaySiteUsage";
            this.chkDisplaySiteUsage.TabIndex = 5;
            this.chkDisplaySiteUsage.Text = "List sites on the Usage page";
            // 
            // chkIdentifyUnGhostedPages
            // 
            this.chkIdentifyUnGhostedPages.AutoSize = true;
            this.chkIdentifyUnGhostedPages.Location = new System.Drawing.Point(190, 66);
            this.chkIdentifyUnGhostedPages.Name = "chkIdentifyUnGhostedPages";
            this.chkIdentifyUnGhostedPages.TabIndex = 6;
            this.chkIdentifyUnGhostedPages.Text = "Customized pages (slow)";
            this.chkIdentifyUnGhostedPages.CheckedChanged += new System.EventHandler(this.chkIdentifyUnGhostedPages_CheckedChanged);
            // 
            // btnIdentifyLargeObjects
            // 
            this.btnIdentifyLargeObjects.Location = new System.Drawing.Point(10, 140);
            this.btnIdentifyLargeObjects.Name = "btnIdentifyLargeObjects";
            this.btnIdentifyLargeObjects.Size = new System.Drawing.Size(120, 28);
            this.btnIdentifyLargeObjects.TabIndex = 7;
            this.btnIdentifyLargeObjects.Text = "Run scan";
            this.btnIdentifyLargeObjects.Click += new System.EventHandler(this.btnIdentifyLargeObjects_Click_1);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtLargeSiteSize);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtItemCountThreshold);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtLargeACLs);
            this.groupBox3.Controls.Add(this.chkIncludeHiidenLists);
            this.groupBox3.Controls.Add(this.chkIncludeHiddenLargeList);
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(698, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(272, 180);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Thresholds";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 23);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Large site size (MB):";
            // 
            // txtLargeSiteSize
            // 
            this.txtLargeSiteSize.Location = new System.Drawing.Point(185, 20);
            this.txtLargeSiteSize.Name = "txtLargeSiteSize";
            this.txtLargeSiteSize.Size = new System.Drawing.Size(75, 20);
            this.txtLargeSiteSize.TabIndex = 1;
            this.txtLargeSiteSize.Text = "250";
            this.txtLargeSiteSize.Click += new System.EventHandler(this.txtLargeSiteSize_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 49);
            this.label8.Name = "label8";
            this.label8.TabIndex = 2;
            this.label8.Text = "List items (empty = 1999):";
            // 
            // txtItemCountThreshold
            // 
            this.txtItemCountThreshold.Location = new System.Drawing.Point(185, 46);
            this.txtItemCountThreshold.Name = "txtItemCountThreshold";
            this.txtItemCountThreshold.Size = new System.Drawing.Size(75, 20);
            this.txtItemCountThreshold.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 75);
            this.label9.Name = "label9";
            this.label9.TabIndex = 4;
            this.label9.Text = "Site users more than:";
            // 
            // txtLargeACLs
            // 
            this.txtLargeACLs.Location = new System.Drawing.Point(185, 72);
            this.txtLargeACLs.Name = "txtLargeACLs";
            this.txtLargeACLs.Size = new System.Drawing.Size(75, 20);
            this.txtLargeACLs.TabIndex = 5;
            this.txtLargeACLs.Text = "3";
            // 
            // chkIncludeHiidenLists
            // 
            this.chkIncludeHiidenLists.AutoSize = true;
            this.chkIncludeHiidenLists.Location = new System.Drawing.Point(10, 102);
            this.chkIncludeHiidenLists.Name = "chkIncludeHiidenLists";
            this.chkIncludeHiidenLists.TabIndex = 6;
            this.chkIncludeHiidenLists.Text = "Hidden lists in the versions report";
            // 
            // chkIncludeHiddenLargeList
            // 
            this.chkIncludeHiddenLargeList.AutoSize = true;
            this.chkIncludeHiddenLargeList.Location = new System.Drawing.Point(10, 125);
            this.chkIncludeHiddenLargeList.Name = "chkIncludeHiddenLargeList";
            this.chkIncludeHiddenLargeList.TabIndex = 7;
            this.chkIncludeHiddenLargeList.Text = "Hidden lists in the large lists report";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabEmptyLists);
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Location = new System.Drawing.Point(6, 192);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(964, 391);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gridSiteCollections);
            this.tabPage3.Controls.Add(this.btnExportLargeSitestoExcel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(956, 365);
            this.tabPage3.Text = "Large site collections";
            // 
            // gridSiteCollections
            // 
            this.gridSiteCollections.AllowUserToAddRows = false;
            this.gridSiteCollections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSiteCollections.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridSiteCollections.Location = new System.Drawing.Point(6, 6);
            this.gridSiteCollections.Name = "gridSiteCollections";
            this.gridSiteCollections.Size = new System.Drawing.Size(944, 319);
            this.gridSiteCollections.TabIndex = 0;
            // 
            // btnExportLargeSitestoExcel
            // 
            this.btnExportLargeSitestoExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportLargeSitestoExcel.Location = new System.Drawing.Point(6, 331);
            this.btnExportLargeSitestoExcel.Name = "btnExportLargeSitestoExcel";
            this.btnExportLargeSitestoExcel.Size = new System.Drawing.Size(110, 28);
            this.btnExportLargeSitestoExcel.TabIndex = 1;
            this.btnExportLargeSitestoExcel.Text = "Export to file";
            this.btnExportLargeSitestoExcel.Click += new System.EventHandler(this.btnExportLargeSitestoExcel_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.gridListVersionInfo);
            this.tabPage4.Controls.Add(this.btnExportListswithUnlimitedVersions);
            this.tabPage4.Controls.Add(this.btnExporttoExcel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(956, 365);
            this.tabPage4.Text = "Lists with unlimited versions";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdMajorVersionLLimit);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtSetMajorVersionLimit1);
            this.groupBox5.Controls.Add(this.rdMajorandMinorVersionLimit);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.txtSetMajorVersionLimit2);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtMajorwithMinorVersionLimit);
            this.groupBox5.Controls.Add(this.chkForceMinorVersionLimit);
            this.groupBox5.Controls.Add(this.btnLimitVersions);
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(944, 78);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.Text = "Version limits";
            // 
            // rdMajorVersionLLimit
            // 
            this.rdMajorVersionLLimit.AutoSize = true;
            this.rdMajorVersionLLimit.Checked = true;
            this.rdMajorVersionLLimit.Location = new System.Drawing.Point(10, 20);
            this.rdMajorVersionLLimit.Name = "rdMajorVersionLLimit";
            this.rdMajorVersionLLimit.TabIndex = 0;
            this.rdMajorVersionLLimit.Text = "Major versions only";
            this.rdMajorVersionLLimit.CheckedChanged += new System.EventHandler(this.rdMajorVersionLLimit_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 22);
            this.label4.Name = "label4";
            this.label4.TabIndex = 1;
            this.label4.Text = "Major limit:";
            // 
            // txtSetMajorVersionLimit1
            // 
            this.txtSetMajorVersionLimit1.Location = new System.Drawing.Point(250, 19);
            this.txtSetMajorVersionLimit1.Name = "txtSetMajorVersionLimit1";
            this.txtSetMajorVersionLimit1.Size = new System.Drawing.Size(40, 20);
            this.txtSetMajorVersionLimit1.TabIndex = 2;
            this.txtSetMajorVersionLimit1.Text = "10";
            // 
            // rdMajorandMinorVersionLimit
            // 
            this.rdMajorandMinorVersionLimit.AutoSize = true;
            this.rdMajorandMinorVersionLimit.Location = new System.Drawing.Point(10, 48);
            this.rdMajorandMinorVersionLimit.Name = "rdMajorandMinorVersionLimit";
            this.rdMajorandMinorVersionLimit.TabIndex = 3;
            this.rdMajorandMinorVersionLimit.Text = "Major and minor versions";
            this.rdMajorandMinorVersionLimit.CheckedChanged += new System.EventHandler(this.rdMajorandMinorVersionLimit_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Major limit:";
            // 
            // txtSetMajorVersionLimit2
            // 
            this.txtSetMajorVersionLimit2.Enabled = false;
            this.txtSetMajorVersionLimit2.Location = new System.Drawing.Point(250, 47);
            this.txtSetMajorVersionLimit2.Name = "txtSetMajorVersionLimit2";
            this.txtSetMajorVersionLimit2.Size = new System.Drawing.Size(40, 20);
            this.txtSetMajorVersionLimit2.TabIndex = 5;
            this.txtSetMajorVersionLimit2.Text = "10";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 50);
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "Majors keeping minors:";
            // 
            // txtMajorwithMinorVersionLimit
            // 
            this.txtMajorwithMinorVersionLimit.Enabled = false;
            this.txtMajorwithMinorVersionLimit.Location = new System.Drawing.Point(430, 47);
            this.txtMajorwithMinorVersionLimit.Name = "txtMajorwithMinorVersionLimit";
            this.txtMajorwithMinorVersionLimit.Size = new System.Drawing.Size(40, 20);
            this.txtMajorwithMinorVersionLimit.TabIndex = 7;
            this.txtMajorwithMinorVersionLimit.Text = "5";
            // 
            // chkForceMinorVersionLimit
            // 
            this.chkForceMinorVersionLimit.AutoSize = true;
            this.chkForceMinorVersionLimit.Location = new System.Drawing.Point(485, 48);
            this.chkForceMinorVersionLimit.Name = "chkForceMinorVersionLimit";
            this.chkForceMinorVersionLimit.TabIndex = 8;
            this.chkForceMinorVersionLimit.Text = "Turn minor versions on";
            // 
            // btnLimitVersions
            // 
            this.btnLimitVersions.Location = new System.Drawing.Point(660, 40);
            this.btnLimitVersions.Name = "btnLimitVersions";
            this.btnLimitVersions.Size = new System.Drawing.Size(160, 28);
            this.btnLimitVersions.TabIndex = 9;
            this.btnLimitVersions.Text = "Apply to all listed lists";
            this.btnLimitVersions.Click += new System.EventHandler(this.btnLimitVersions_Click);
            // 
            // gridListVersionInfo
            // 
            this.gridListVersionInfo.AllowUserToAddRows = false;
            this.gridListVersionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridListVersionInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridListVersionInfo.Location = new System.Drawing.Point(6, 90);
            this.gridListVersionInfo.Name = "gridListVersionInfo";
            this.gridListVersionInfo.Size = new System.Drawing.Size(944, 235);
            this.gridListVersionInfo.TabIndex = 1;
            // 
            // btnExportListswithUnlimitedVersions
            // 
            this.btnExportListswithUnlimitedVersions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportListswithUnlimitedVersions.Location = new System.Drawing.Point(6, 331);
            this.btnExportListswithUnlimitedVersions.Name = "btnExportListswithUnlimitedVersions";
            this.btnExportListswithUnlimitedVersions.Size = new System.Drawing.Size(110, 28);
            this.btnExportListswithUnlimitedVersions.TabIndex = 2;
            this.btnExportListswithUnlimitedVersions.Text = "Export to file";
            this.btnExportListswithUnlimitedVersions.Click += new System.EventHandler(this.btnExportListswithUnlimitedVersions_Click);
            // 
            // btnExporttoExcel
            // 
            this.btnExporttoExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExporttoExcel.Location = new System.Drawing.Point(122, 331);
            this.btnExporttoExcel.Name = "btnExporttoExcel";
            this.btnExporttoExcel.Size = new System.Drawing.Size(110, 28);
            this.btnExporttoExcel.TabIndex = 3;
            this.btnExporttoExcel.Text = "Export to Excel";
            this.btnExporttoExcel.Click += new System.EventHandler(this.btnExporttoExcel_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gridLargeLists);
            this.tabPage5.Controls.Add(this.btnExportLargeListstoExcel);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(956, 365);
            this.tabPage5.Text = "Large lists";
            // 
            // gridLargeLists
            // 
            this.gridLargeLists.AllowUserToAddRows = false;
            this.gridLargeLists.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridLargeLists.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLargeLists.Location = new System.Drawing.Point(6, 6);
            this.gridLargeLists.Name = "gridLargeLists";
            this.gridLargeLists.Size = new System.Drawing.Size(944, 319);
            this.gridLargeLists.TabIndex = 0;
            // 
            // btnExportLargeListstoExcel
            // 
            this.btnExportLargeListstoExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportLargeListstoExcel.Location = new System.Drawing.Point(6, 331);
            this.btnExportLargeListstoExcel.Name = "btnExportLargeListstoExcel";
            this.btnExportLargeListstoExcel.Size = new System.Drawing.Size(110, 28);
            this.btnExportLargeListstoExcel.TabIndex = 1;
            this.btnExportLargeListstoExcel.Text = "Export to file";
            this.btnExportLargeListstoExcel.Click += new System.EventHandler(this.btnExportLargeListstoExcel_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.gridSiteswithLargeACLs);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.listUniqueACLs);
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Controls.Add(this.btnExportSiteswithLargeACLs);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(956, 365);
            this.tabPage6.Text = "Sites with many users";
            // 
            // gridSiteswithLargeACLs
            // 
            this.gridSiteswithLargeACLs.AllowUserToAddRows = false;
            this.gridSiteswithLargeACLs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSiteswithLargeACLs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSiteswithLargeACLs.Location = new System.Drawing.Point(6, 6);
            this.gridSiteswithLargeACLs.Name = "gridSiteswithLargeACLs";
            this.gridSiteswithLargeACLs.Size = new System.Drawing.Size(560, 319);
            this.gridSiteswithLargeACLs.TabIndex = 0;
            this.gridSiteswithLargeACLs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridSiteswithLargeACLs_MouseClick);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(572, 6);
            this.label10.Name = "label10";
            this.label10.TabIndex = 1;
            this.label10.Text = "Users of the clicked site:";
            // 
            // listUniqueACLs
            // 
            this.listUniqueACLs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.listUniqueACLs.Location = new System.Drawing.Point(572, 22);
            this.listUniqueACLs.Name = "listUniqueACLs";
            this.listUniqueACLs.Size = new System.Drawing.Size(378, 160);
            this.listUniqueACLs.TabIndex = 2;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.chkDoNotRemoveADGroups);
            this.groupBox8.Controls.Add(this.btnRemoveACLs);
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Location = new System.Drawing.Point(572, 190);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(378, 128);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.Text = "Remove users";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(362, 40);
            this.label6.TabIndex = 0;
            this.label6.Text = "Removes every user except the System Account and the site collection administrators from each site listed on the left.";
            // 
            // chkDoNotRemoveADGroups
            // 
            this.chkDoNotRemoveADGroups.AutoSize = true;
            this.chkDoNotRemoveADGroups.Location = new System.Drawing.Point(10, 62);
            this.chkDoNotRemoveADGroups.Name = "chkDoNotRemoveADGroups";
            this.chkDoNotRemoveADGroups.TabIndex = 1;
            this.chkDoNotRemoveADGroups.Text = "Keep domain groups";
            // 
            // btnRemoveACLs
            // 
            this.btnRemoveACLs.Location = new System.Drawing.Point(10, 88);
            this.btnRemoveACLs.Name = "btnRemoveACLs";
            this.btnRemoveACLs.Size = new System.Drawing.Size(120, 28);
            this.btnRemoveACLs.TabIndex = 2;
            this.btnRemoveACLs.Text = "Remove users";
            this.btnRemoveACLs.Click += new System.EventHandler(this.btnRemoveACLs_Click_1);
            // 
            // btnExportSiteswithLargeACLs
            // 
            this.btnExportSiteswithLargeACLs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportSiteswithLargeACLs.Location = new System.Drawing.Point(6, 331);
            this.btnExportSiteswithLargeACLs.Name = "btnExportSiteswithLargeACLs";
            this.btnExportSiteswithLargeACLs.Size = new System.Drawing.Size(110, 28);
            this.btnExportSiteswithLargeACLs.TabIndex = 4;
            this.btnExportSiteswithLargeACLs.Text = "Export to file";
            this.btnExportSiteswithLargeACLs.Click += new System.EventHandler(this.btnExportSiteswithLargeACLs_Click);
            // 
            // tabEmptyLists
            // 
            this.tabEmptyLists.Controls.Add(this.gridEmptyLists);
            this.tabEmptyLists.Location = new System.Drawing.Point(4, 22);
            this.tabEmptyLists.Name = "tabEmptyLists";
            this.tabEmptyLists.Size = new System.Drawing.Size(956, 365);
            this.tabEmptyLists.Text = "Empty lists";
            // 
            // gridEmptyLists
            // 
            this.gridEmptyLists.AllowUserToAddRows = false;
            this.gridEmptyLists.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEmptyLists.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridEmptyLists.Location = new System.Drawing.Point(6, 6);
            this.gridEmptyLists.Name = "gridEmptyLists";
            this.gridEmptyLists.Size = new System.Drawing.Size(944, 353);
            this.gridEmptyLists.TabIndex = 0;
            // 
            // tabContentDatabases
            // 
            this.tabContentDatabases.Controls.Add(this.gridDatabasesInfo);
            this.tabContentDatabases.Controls.Add(this.label47);
            this.tabContentDatabases.Controls.Add(this.listSites);
            this.tabContentDatabases.Location = new System.Drawing.Point(4, 22);
            this.tabContentDatabases.Name = "tabContentDatabases";
            this.tabContentDatabases.Size = new System.Drawing.Size(976, 589);
            this.tabContentDatabases.Text = "Content databases";
            // 
            // gridDatabasesInfo
            // 
            this.gridDatabasesInfo.AllowUserToAddRows = false;
            this.gridDatabasesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDatabasesInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDatabasesInfo.Location = new System.Drawing.Point(6, 6);
            this.gridDatabasesInfo.Name = "gridDatabasesInfo";
            this.gridDatabasesInfo.Size = new System.Drawing.Size(964, 340);
            this.gridDatabasesInfo.TabIndex = 0;
            this.gridDatabasesInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridDatabasesInfo_MouseClick);
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 352);
            this.label47.Name = "label47";
            this.label47.TabIndex = 1;
            this.label47.Text = "Site collections in the clicked database:";
            // 
            // listSites
            // 
            this.listSites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listSites.Location = new System.Drawing.Point(6, 368);
            this.listSites.Name = "listSites";
            this.listSites.Size = new System.Drawing.Size(964, 212);
            this.listSites.TabIndex = 2;
            // 
            // tabSiteCollection
            // 
            this.tabSiteCollection.Controls.Add(this.groupBox7);
            this.tabSiteCollection.Controls.Add(this.label50);
            this.tabSiteCollection.Controls.Add(this.cbListSiteCollections);
            this.tabSiteCollection.Controls.Add(this.groupBox19);
            this.tabSiteCollection.Controls.Add(this.groupBox21);
            this.tabSiteCollection.Controls.Add(this.tabControl6);
            this.tabSiteCollection.Location = new System.Drawing.Point(4, 22);
            this.tabSiteCollection.Name = "tabSiteCollection";
            this.tabSiteCollection.Size = new System.Drawing.Size(976, 589);
            this.tabSiteCollection.Text = "Site collection";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.txtNoofRecords);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(290, 50);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.Text = "Largest items";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 22);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "Number to show:";
            // 
            // txtNoofRecords
            // 
            this.txtNoofRecords.Location = new System.Drawing.Point(120, 19);
            this.txtNoofRecords.Name = "txtNoofRecords";
            this.txtNoofRecords.Size = new System.Drawing.Size(60, 20);
            this.txtNoofRecords.TabIndex = 1;
            this.txtNoofRecords.Text = "50";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 62);
            this.label50.Name = "label50";
            this.label50.TabIndex = 1;
            this.label50.Text = "Site collections (click one):";
            // 
            // cbListSiteCollections
            // 
            this.cbListSiteCollections.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.cbListSiteCollections.Location = new System.Drawing.Point(6, 78);
            this.cbListSiteCollections.Name = "cbListSiteCollections";
            this.cbListSiteCollections.Size = new System.Drawing.Size(290, 498);
            this.cbListSiteCollections.TabIndex = 2;
            this.cbListSiteCollections.SelectedIndexChanged += new System.EventHandler(this.cbListSiteCollections_SelectedIndexChanged);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label26);
            this.groupBox19.Controls.Add(this.lblPrimaryAdmin);
            this.groupBox19.Controls.Add(this.label29);
            this.groupBox19.Controls.Add(this.lblSecondaryAdmin);
            this.groupBox19.Controls.Add(this.label30);
            this.groupBox19.Controls.Add(this.lblSiteCollectionHits);
            this.groupBox19.Controls.Add(this.label32);
            this.groupBox19.Controls.Add(this.lblSiteCollectionVisits);
            this.groupBox19.Controls.Add(this.label34);
            this.groupBox19.Controls.Add(this.lblSiteCollectionStorage);
            this.groupBox19.Controls.Add(this.label36);
            this.groupBox19.Controls.Add(this.lblSiteCollectionBandwidth);
            this.groupBox19.Controls.Add(this.label38);
            this.groupBox19.Controls.Add(this.lblSiteDiscussionStorage);
            this.groupBox19.Location = new System.Drawing.Point(302, 6);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(330, 170);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.Text = "Owners and usage";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 22);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "Primary admin:";
            // 
            // lblPrimaryAdmin
            // 
            this.lblPrimaryAdmin.AutoSize = true;
            this.lblPrimaryAdmin.Location = new System.Drawing.Point(120, 22);
            this.lblPrimaryAdmin.Name = "lblPrimaryAdmin";
            this.lblPrimaryAdmin.TabIndex = 1;
            this.lblPrimaryAdmin.Text = "-";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 43);
            this.label29.Name = "label29";
            this.label29.TabIndex = 2;
            this.label29.Text = "Secondary admin:";
            // 
            // lblSecondaryAdmin
            // 
            this.lblSecondaryAdmin.AutoSize = true;
            this.lblSecondaryAdmin.Location = new System.Drawing.Point(120, 43);
            this.lblSecondaryAdmin.Name = "lblSecondaryAdmin";
            this.lblSecondaryAdmin.TabIndex = 3;
            this.lblSecondaryAdmin.Text = "-";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 64);
            this.label30.Name = "label30";
            this.label30.TabIndex = 4;
            this.label30.Text = "Hits:";
            // 
            // lblSiteCollectionHits
            // 
            this.lblSiteCollectionHits.AutoSize = true;
            this.lblSiteCollectionHits.Location = new System.Drawing.Point(120, 64);
            this.lblSiteCollectionHits.Name = "lblSiteCollectionHits";
            this.lblSiteCollectionHits.TabIndex = 5;
            this.lblSiteCollectionHits.Text = "-";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 85);
            this.label32.Name = "label32";
            this.label32.TabIndex = 6;
            this.label32.Text = "Visits:";
            // 
            // lblSiteCollectionVisits
            // 
            this.lblSiteCollectionVisits.AutoSize = true;
            this.lblSiteCollectionVisits.Location = new System.Drawing.Point(120, 85);
            this.lblSiteCollectionVisits.Name = "lblSiteCollectionVisits";
            this.lblSiteCollectionVisits.TabIndex = 7;
            this.lblSiteCollectionVisits.Text = "-";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 106);
            this.label34.Name = "label34";
            this.label34.TabIndex = 8;
            this.label34.Text = "Storage (bytes):";
            // 
            // lblSiteCollectionStorage
            // 
            this.lblSiteCollectionStorage.AutoSize = true;
            this.lblSiteCollectionStorage.Location = new System.Drawing.Point(120, 106);
            this.lblSiteCollectionStorage.Name = "lblSiteCollectionStorage";
            this.lblSiteCollectionStorage.TabIndex = 9;
            this.lblSiteCollectionStorage.Text = "-";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 127);
            this.label36.Name = "label36";
            this.label36.TabIndex = 10;
            this.label36.Text = "Bandwidth:";
            // 
            // lblSiteCollectionBandwidth
            // 
            this.lblSiteCollectionBandwidth.AutoSize = true;
            this.lblSiteCollectionBandwidth.Location = new System.Drawing.Point(120, 127);
            this.lblSiteCollectionBandwidth.Name = "lblSiteCollectionBandwidth";
            this.lblSiteCollectionBandwidth.TabIndex = 11;
            this.lblSiteCollectionBandwidth.Text = "-";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 148);
            this.label38.Name = "label38";
            this.label38.TabIndex = 12;
            this.label38.Text = "Discussion storage:";
            // 
            // lblSiteDiscussionStorage
            // 
            this.lblSiteDiscussionStorage.AutoSize = true;
            this.lblSiteDiscussionStorage.Location = new System.Drawing.Point(120, 148);
            this.lblSiteDiscussionStorage.Name = "lblSiteDiscussionStorage";
            this.lblSiteDiscussionStorage.TabIndex = 13;
            this.lblSiteDiscussionStorage.Text = "-";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label28);
            this.groupBox21.Controls.Add(this.lblQuota);
            this.groupBox21.Controls.Add(this.label31);
            this.groupBox21.Controls.Add(this.lblContentModified);
            this.groupBox21.Controls.Add(this.label35);
            this.groupBox21.Controls.Add(this.lblSecurityModified);
            this.groupBox21.Controls.Add(this.label39);
            this.groupBox21.Controls.Add(this.lblHostHeaderSite);
            this.groupBox21.Controls.Add(this.label33);
            this.groupBox21.Controls.Add(this.lblAnonymous);
            this.groupBox21.Controls.Add(this.label41);
            this.groupBox21.Controls.Add(this.lblAutomaticDeletion);
            this.groupBox21.Controls.Add(this.label37);
            this.groupBox21.Controls.Add(this.lblAllowRSSFeeds);
            this.groupBox21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox21.Location = new System.Drawing.Point(638, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(332, 170);
            this.groupBox21.TabIndex = 4;
            this.groupBox21.Text = "Settings";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 22);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Quota:";
            // 
            // lblQuota
            // 
            this.lblQuota.AutoSize = true;
            this.lblQuota.Location = new System.Drawing.Point(120, 22);
            this.lblQuota.Name = "lblQuota";
            this.lblQuota.TabIndex = 1;
            this.lblQuota.Text = "-";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 43);
            this.label31.Name = "label31";
            this.label31.TabIndex = 2;
            this.label31.Text = "Content modified:";
            // 
            // lblContentModified
            // 
            this.lblContentModified.AutoSize = true;
            this.lblContentModified.Location = new System.Drawing.Point(120, 43);
            this.lblContentModified.Name = "lblContentModified";
            this.lblContentModified.TabIndex = 3;
            this.lblContentModified.Text = "-";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 64);
            this.label35.Name = "label35";
            this.label35.TabIndex = 4;
            this.label35.Text = "Security modified:";
            // 
            // lblSecurityModified
            // 
            this.lblSecurityModified.AutoSize = true;
            this.lblSecurityModified.Location = new System.Drawing.Point(120, 64);
            this.lblSecurityModified.Name = "lblSecurityModified";
            this.lblSecurityModified.TabIndex = 5;
            this.lblSecurityModified.Text = "-";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 85);
            this.label39.Name = "label39";
            this.label39.TabIndex = 6;
            this.label39.Text = "Host header site:";
            // 
            // lblHostHeaderSite
            // 
            this.lblHostHeaderSite.AutoSize = true;
            this.lblHostHeaderSite.Location = new System.Drawing.Point(120, 85);
            this.lblHostHeaderSite.Name = "lblHostHeaderSite";
            this.lblHostHeaderSite.TabIndex = 7;
            this.lblHostHeaderSite.Text = "-";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 106);
            this.label33.Name = "label33";
            this.label33.TabIndex = 8;
            this.label33.Text = "Anonymous:";
            // 
            // lblAnonymous
            // 
            this.lblAnonymous.AutoSize = true;
            this.lblAnonymous.Location = new System.Drawing.Point(120, 106);
            this.lblAnonymous.Name = "lblAnonymous";
            this.lblAnonymous.TabIndex = 9;
            this.lblAnonymous.Text = "-";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 127);
            this.label41.Name = "label41";
            this.label41.TabIndex = 10;
            this.label41.Text = "Deletion due:";
            // 
            // lblAutomaticDeletion
            // 
            this.lblAutomaticDeletion.AutoSize = true;
            this.lblAutomaticDeletion.Location = new System.Drawing.Point(120, 127);
            this.lblAutomaticDeletion.Name = "lblAutomaticDeletion";
            this.lblAutomaticDeletion.TabIndex = 11;
            this.lblAutomaticDeletion.Text = "-";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 148);
            this.label37.Name = "label37";
            this.label37.TabIndex = 12;
            this.label37.Text = "RSS feeds:";
            // 
            // lblAllowRSSFeeds
            // 
            this.lblAllowRSSFeeds.AutoSize = true;
            this.lblAllowRSSFeeds.Location = new System.Drawing.Point(120, 148);
            this.lblAllowRSSFeeds.Name = "lblAllowRSSFeeds";
            this.lblAllowRSSFeeds.TabIndex = 13;
            this.lblAllowRSSFeeds.Text = "-";
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabDocStats);
            this.tabControl6.Controls.Add(this.tabDocLibraryStats);
            this.tabControl6.Controls.Add(this.tabListStats);
            this.tabControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl6.Location = new System.Drawing.Point(302, 182);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(668, 398);
            this.tabControl6.TabIndex = 5;
            // 
            // tabDocStats
            // 
            this.tabDocStats.Controls.Add(this.gridDocumentStats);
            this.tabDocStats.Location = new System.Drawing.Point(4, 22);
            this.tabDocStats.Name = "tabDocStats";
            this.tabDocStats.Size = new System.Drawing.Size(660, 372);
            this.tabDocStats.Text = "Largest documents";
            // 
            // gridDocumentStats
            // 
            this.gridDocumentStats.AllowUserToAddRows = false;
            this.gridDocumentStats.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDocumentStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDocumentStats.Location = new System.Drawing.Point(3, 3);
            this.gridDocumentStats.Name = "gridDocumentStats";
            this.gridDocumentStats.Size = new System.Drawing.Size(654, 366);
            this.gridDocumentStats.TabIndex = 0;
            // 
            // tabDocLibraryStats
            // 
            this.tabDocLibraryStats.Controls.Add(this.gridDocumentLibraryStats);
            this.tabDocLibraryStats.Location = new System.Drawing.Point(4, 22);
            this.tabDocLibraryStats.Name = "tabDocLibraryStats";
            this.tabDocLibraryStats.Size = new System.Drawing.Size(660, 372);
            this.tabDocLibraryStats.Text = "Largest libraries";
            // 
            // gridDocumentLibraryStats
            // 
            this.gridDocumentLibraryStats.AllowUserToAddRows = false;
            this.gridDocumentLibraryStats.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDocumentLibraryStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDocumentLibraryStats.Location = new System.Drawing.Point(3, 3);
            this.gridDocumentLibraryStats.Name = "gridDocumentLibraryStats";
            this.gridDocumentLibraryStats.Size = new System.Drawing.Size(654, 366);
            this.gridDocumentLibraryStats.TabIndex = 0;
            // 
            // tabListStats
            // 
            this.tabListStats.Controls.Add(this.gridListStats);
            this.tabListStats.Location = new System.Drawing.Point(4, 22);
            this.tabListStats.Name = "tabListStats";
            this.tabListStats.Size = new System.Drawing.Size(660, 372);
            this.tabListStats.Text = "Largest lists";
            // 
            // gridListStats
            // 
            this.gridListStats.AllowUserToAddRows = false;
            this.gridListStats.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridListStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridListStats.Location = new System.Drawing.Point(3, 3);
            this.gridListStats.Name = "gridListStats";
            this.gridListStats.Size = new System.Drawing.Size(654, 366);
            this.gridListStats.TabIndex = 0;
            // 
            // tabSitesInfo
            // 
            this.tabSitesInfo.Controls.Add(this.label48);
            this.tabSitesInfo.Controls.Add(this.gridSiteTemplate);
            this.tabSitesInfo.Location = new System.Drawing.Point(4, 22);
            this.tabSitesInfo.Name = "tabSitesInfo";
            this.tabSitesInfo.Size = new System.Drawing.Size(976, 589);
            this.tabSitesInfo.Text = "Sites";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 6);
            this.label48.Name = "label48";
            this.label48.TabIndex = 0;
            this.label48.Text = "Sites of the site collection clicked on the Site collection page:";
            // 
            // gridSiteTemplate
            // 
            this.gridSiteTemplate.AllowUserToAddRows = false;
            this.gridSiteTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSiteTemplate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridSiteTemplate.Location = new System.Drawing.Point(6, 22);
            this.gridSiteTemplate.Name = "gridSiteTemplate";
            this.gridSiteTemplate.Size = new System.Drawing.Size(964, 561);
            this.gridSiteTemplate.TabIndex = 1;
            // 
            // tabCustomizedPages
            // 
            this.tabCustomizedPages.Controls.Add(this.groupBox9);
            this.tabCustomizedPages.Location = new System.Drawing.Point(4, 22);
            this.tabCustomizedPages.Name = "tabCustomizedPages";
            this.tabCustomizedPages.Size = new System.Drawing.Size(976, 589);
            this.tabCustomizedPages.Text = "Customized pages";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tabControl3);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(970, 583);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.Text = "Customized pages and checked-out files";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage14);
            this.tabControl3.Controls.Add(this.tabPage15);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(3, 16);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(964, 564);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.groupBox1);
            this.tabPage14.Controls.Add(this.gridCustomizedPages);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(956, 538);
            this.tabPage14.Text = "Customized pages";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnIdentifyUnGhostandCheckedOutFiles);
            this.groupBox1.Controls.Add(this.chkIncludeCustomizedPagesFromLibraries);
            this.groupBox1.Controls.Add(this.btnBackupUnGhostedPages);
            this.groupBox1.Controls.Add(this.btnGhostPages);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(944, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Find and ghost customized pages";
            // 
            // btnIdentifyUnGhostandCheckedOutFiles
            // 
            this.btnIdentifyUnGhostandCheckedOutFiles.Location = new System.Drawing.Point(10, 18);
            this.btnIdentifyUnGhostandCheckedOutFiles.Name = "btnIdentifyUnGhostandCheckedOutFiles";
            this.btnIdentifyUnGhostandCheckedOutFiles.Size = new System.Drawing.Size(260, 26);
            this.btnIdentifyUnGhostandCheckedOutFiles.TabIndex = 0;
            this.btnIdentifyUnGhostandCheckedOutFiles.Text = "Find customized pages and checked-out files";
            this.btnIdentifyUnGhostandCheckedOutFiles.Click += new System.EventHandler(this.btnIdentifyUnGhostandCheckedOutFiles_Click);
            // 
            // chkIncludeCustomizedPagesFromLibraries
            // 
            this.chkIncludeCustomizedPagesFromLibraries.AutoSize = true;
            this.chkIncludeCustomizedPagesFromLibraries.Location = new System.Drawing.Point(285, 23);
            this.chkIncludeCustomizedPagesFromLibraries.Name = "chkIncludeCustomizedPagesFromLibraries";
            this.chkIncludeCustomizedPagesFromLibraries.TabIndex = 1;
            this.chkIncludeCustomizedPagesFromLibraries.Text = "Include pages in libraries";
            // 
            // btnBackupUnGhostedPages
            // 
            this.btnBackupUnGhostedPages.Location = new System.Drawing.Point(10, 48);
            this.btnBackupUnGhostedPages.Name = "btnBackupUnGhostedPages";
            this.btnBackupUnGhostedPages.Size = new System.Drawing.Size(160, 26);
            this.btnBackupUnGhostedPages.TabIndex = 2;
            this.btnBackupUnGhostedPages.Text = "Back up all listed pages";
            this.btnBackupUnGhostedPages.Click += new System.EventHandler(this.btnBackupUnGhostedPages_Click);
            // 
            // btnGhostPages
            // 
            this.btnGhostPages.Location = new System.Drawing.Point(176, 48);
            this.btnGhostPages.Name = "btnGhostPages";
            this.btnGhostPages.Size = new System.Drawing.Size(160, 26);
            this.btnGhostPages.TabIndex = 3;
            this.btnGhostPages.Text = "Ghost selected pages";
            this.btnGhostPages.Click += new System.EventHandler(this.btnGhostPages_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(345, 54);
            this.label12.Name = "label12";
            this.label12.TabIndex = 4;
            this.label12.Text = "Ghosting resets the page to its site definition; its customizations are lost.";
            // 
            // gridCustomizedPages
            // 
            this.gridCustomizedPages.AllowUserToAddRows = false;
            this.gridCustomizedPages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCustomizedPages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridCustomizedPages.Location = new System.Drawing.Point(6, 92);
            this.gridCustomizedPages.Name = "gridCustomizedPages";
            this.gridCustomizedPages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCustomizedPages.Size = new System.Drawing.Size(944, 440);
            this.gridCustomizedPages.TabIndex = 1;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.groupBox11);
            this.tabPage15.Controls.Add(this.groupBox12);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(956, 538);
            this.tabPage15.Text = "Checked-out files";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label1);
            this.groupBox11.Controls.Add(this.radioMajorCheckIn);
            this.groupBox11.Controls.Add(this.radioMinorCheckIn);
            this.groupBox11.Controls.Add(this.radioOverWriteCheckIn);
            this.groupBox11.Controls.Add(this.btnForceCheckIn);
            this.groupBox11.Controls.Add(this.btnUnDoCheckOutFiles);
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(944, 80);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.Text = "Check in or undo check-out of the selected files";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Check-in type:";
            // 
            // radioMajorCheckIn
            // 
            this.radioMajorCheckIn.AutoSize = true;
            this.radioMajorCheckIn.Location = new System.Drawing.Point(100, 20);
            this.radioMajorCheckIn.Name = "radioMajorCheckIn";
            this.radioMajorCheckIn.TabIndex = 1;
            this.radioMajorCheckIn.Text = "Major";
            // 
            // radioMinorCheckIn
            // 
            this.radioMinorCheckIn.AutoSize = true;
            this.radioMinorCheckIn.Location = new System.Drawing.Point(210, 20);
            this.radioMinorCheckIn.Name = "radioMinorCheckIn";
            this.radioMinorCheckIn.TabIndex = 2;
            this.radioMinorCheckIn.Text = "Minor";
            // 
            // radioOverWriteCheckIn
            // 
            this.radioOverWriteCheckIn.AutoSize = true;
            this.radioOverWriteCheckIn.Checked = true;
            this.radioOverWriteCheckIn.Location = new System.Drawing.Point(320, 20);
            this.radioOverWriteCheckIn.Name = "radioOverWriteCheckIn";
            this.radioOverWriteCheckIn.TabIndex = 3;
            this.radioOverWriteCheckIn.Text = "Overwrite";
            // 
            // btnForceCheckIn
            // 
            this.btnForceCheckIn.Location = new System.Drawing.Point(10, 46);
            this.btnForceCheckIn.Name = "btnForceCheckIn";
            this.btnForceCheckIn.Size = new System.Drawing.Size(150, 26);
            this.btnForceCheckIn.TabIndex = 4;
            this.btnForceCheckIn.Text = "Check in selected";
            this.btnForceCheckIn.Click += new System.EventHandler(this.btnForceCheckIn_Click);
            // 
            // btnUnDoCheckOutFiles
            // 
            this.btnUnDoCheckOutFiles.Location = new System.Drawing.Point(166, 46);
            this.btnUnDoCheckOutFiles.Name = "btnUnDoCheckOutFiles";
            this.btnUnDoCheckOutFiles.Size = new System.Drawing.Size(170, 26);
            this.btnUnDoCheckOutFiles.TabIndex = 5;
            this.btnUnDoCheckOutFiles.Text = "Undo check-out of selected";
            this.btnUnDoCheckOutFiles.Click += new System.EventHandler(this.btnUnDoCheckOutFiles_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.dataGridCheckedOutDocs);
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Location = new System.Drawing.Point(6, 92);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(944, 440);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.Text = "Checked-out files found on the Customized pages tab";
            // 
            // dataGridCheckedOutDocs
            // 
            this.dataGridCheckedOutDocs.AllowUserToAddRows = false;
            this.dataGridCheckedOutDocs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridCheckedOutDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridCheckedOutDocs.Location = new System.Drawing.Point(3, 16);
            this.dataGridCheckedOutDocs.Name = "dataGridCheckedOutDocs";
            this.dataGridCheckedOutDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridCheckedOutDocs.Size = new System.Drawing.Size(938, 421);
            this.dataGridCheckedOutDocs.TabIndex = 0;
            // 
            // tabCustomTemplates
            // 
            this.tabCustomTemplates.Controls.Add(this.label49);
            this.tabCustomTemplates.Controls.Add(this.gridCustomSiteSolutions);
            this.tabCustomTemplates.Controls.Add(this.btnExportSiteTemplates);
            this.tabCustomTemplates.Controls.Add(this.label18);
            this.tabCustomTemplates.Controls.Add(this.gridListTemplates);
            this.tabCustomTemplates.Controls.Add(this.btnExportListTemplates);
            this.tabCustomTemplates.Location = new System.Drawing.Point(4, 22);
            this.tabCustomTemplates.Name = "tabCustomTemplates";
            this.tabCustomTemplates.Size = new System.Drawing.Size(976, 589);
            this.tabCustomTemplates.Text = "Custom templates";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 6);
            this.label49.Name = "label49";
            this.label49.TabIndex = 0;
            this.label49.Text = "Site solutions:";
            // 
            // gridCustomSiteSolutions
            // 
            this.gridCustomSiteSolutions.AllowUserToAddRows = false;
            this.gridCustomSiteSolutions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCustomSiteSolutions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCustomSiteSolutions.Location = new System.Drawing.Point(6, 22);
            this.gridCustomSiteSolutions.Name = "gridCustomSiteSolutions";
            this.gridCustomSiteSolutions.Size = new System.Drawing.Size(964, 230);
            this.gridCustomSiteSolutions.TabIndex = 1;
            // 
            // btnExportSiteTemplates
            // 
            this.btnExportSiteTemplates.Location = new System.Drawing.Point(6, 258);
            this.btnExportSiteTemplates.Name = "btnExportSiteTemplates";
            this.btnExportSiteTemplates.Size = new System.Drawing.Size(110, 26);
            this.btnExportSiteTemplates.TabIndex = 2;
            this.btnExportSiteTemplates.Text = "Export to file";
            this.btnExportSiteTemplates.Click += new System.EventHandler(this.btnExportSiteTemplates_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 294);
            this.label18.Name = "label18";
            this.label18.TabIndex = 3;
            this.label18.Text = "List templates:";
            // 
            // gridListTemplates
            // 
            this.gridListTemplates.AllowUserToAddRows = false;
            this.gridListTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridListTemplates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridListTemplates.Location = new System.Drawing.Point(6, 310);
            this.gridListTemplates.Name = "gridListTemplates";
            this.gridListTemplates.Size = new System.Drawing.Size(964, 240);
            this.gridListTemplates.TabIndex = 4;
            // 
            // btnExportListTemplates
            // 
            this.btnExportListTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportListTemplates.Location = new System.Drawing.Point(6, 556);
            this.btnExportListTemplates.Name = "btnExportListTemplates";
            this.btnExportListTemplates.Size = new System.Drawing.Size(110, 26);
            this.btnExportListTemplates.TabIndex = 5;
            this.btnExportListTemplates.Text = "Export to file";
            this.btnExportListTemplates.Click += new System.EventHandler(this.btnExportListTemplates_Click);
            // 
            // tabSiteLocks
            // 
            this.tabSiteLocks.Controls.Add(this.groupBox17);
            this.tabSiteLocks.Controls.Add(this.groupBox18);
            this.tabSiteLocks.Location = new System.Drawing.Point(4, 22);
            this.tabSiteLocks.Name = "tabSiteLocks";
            this.tabSiteLocks.Size = new System.Drawing.Size(976, 589);
            this.tabSiteLocks.Text = "Site locks";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.selectLockOperation);
            this.groupBox17.Controls.Add(this.selectShowLockedSites);
            this.groupBox17.Controls.Add(this.cblistSiteCollectionstoLock);
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox17.Location = new System.Drawing.Point(6, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(400, 577);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.Text = "Site collections";
            // 
            // selectLockOperation
            // 
            this.selectLockOperation.AutoSize = true;
            this.selectLockOperation.Location = new System.Drawing.Point(10, 20);
            this.selectLockOperation.Name = "selectLockOperation";
            this.selectLockOperation.TabIndex = 0;
            this.selectLockOperation.Text = "All sites";
            this.selectLockOperation.CheckedChanged += new System.EventHandler(this.selectLockOperation_CheckedChanged);
            // 
            // selectShowLockedSites
            // 
            this.selectShowLockedSites.AutoSize = true;
            this.selectShowLockedSites.Location = new System.Drawing.Point(120, 20);
            this.selectShowLockedSites.Name = "selectShowLockedSites";
            this.selectShowLockedSites.TabIndex = 1;
            this.selectShowLockedSites.Text = "Locked sites only";
            this.selectShowLockedSites.CheckedChanged += new System.EventHandler(this.selectShowLockedSites_CheckedChanged);
            // 
            // cblistSiteCollectionstoLock
            // 
            this.cblistSiteCollectionstoLock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cblistSiteCollectionstoLock.Location = new System.Drawing.Point(10, 46);
            this.cblistSiteCollectionstoLock.Name = "cblistSiteCollectionstoLock";
            this.cblistSiteCollectionstoLock.Size = new System.Drawing.Size(380, 524);
            this.cblistSiteCollectionstoLock.TabIndex = 2;
            this.cblistSiteCollectionstoLock.SelectedIndexChanged += new System.EventHandler(this.cblistSiteCollectionstoLock_SelectedIndexChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label25);
            this.groupBox18.Controls.Add(this.txtSiteLockStatus);
            this.groupBox18.Controls.Add(this.rbNoLock);
            this.groupBox18.Controls.Add(this.rbPreventWrite);
            this.groupBox18.Controls.Add(this.rbPreventRead);
            this.groupBox18.Controls.Add(this.label13);
            this.groupBox18.Controls.Add(this.txtLockComment);
            this.groupBox18.Controls.Add(this.btnLockSites);
            this.groupBox18.Location = new System.Drawing.Point(412, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(400, 196);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.Text = "Lock the selected sites";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 22);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "Status of the clicked site:";
            // 
            // txtSiteLockStatus
            // 
            this.txtSiteLockStatus.Location = new System.Drawing.Point(150, 19);
            this.txtSiteLockStatus.Name = "txtSiteLockStatus";
            this.txtSiteLockStatus.ReadOnly = true;
            this.txtSiteLockStatus.Size = new System.Drawing.Size(230, 20);
            this.txtSiteLockStatus.TabIndex = 1;
            // 
            // rbNoLock
            // 
            this.rbNoLock.AutoSize = true;
            this.rbNoLock.Location = new System.Drawing.Point(10, 50);
            this.rbNoLock.Name = "rbNoLock";
            this.rbNoLock.TabIndex = 2;
            this.rbNoLock.Text = "Not locked";
            // 
            // rbPreventWrite
            // 
            this.rbPreventWrite.AutoSize = true;
            this.rbPreventWrite.Location = new System.Drawing.Point(10, 73);
            this.rbPreventWrite.Name = "rbPreventWrite";
            this.rbPreventWrite.TabIndex = 3;
            this.rbPreventWrite.Text = "Prevent additions (write lock)";
            // 
            // rbPreventRead
            // 
            this.rbPreventRead.AutoSize = true;
            this.rbPreventRead.Location = new System.Drawing.Point(10, 96);
            this.rbPreventRead.Name = "rbPreventRead";
            this.rbPreventRead.TabIndex = 4;
            this.rbPreventRead.Text = "No access (read lock)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 127);
            this.label13.Name = "label13";
            this.label13.TabIndex = 5;
            this.label13.Text = "Lock comment:";
            // 
            // txtLockComment
            // 
            this.txtLockComment.Location = new System.Drawing.Point(110, 124);
            this.txtLockComment.Name = "txtLockComment";
            this.txtLockComment.Size = new System.Drawing.Size(270, 20);
            this.txtLockComment.TabIndex = 6;
            // 
            // btnLockSites
            // 
            this.btnLockSites.Location = new System.Drawing.Point(10, 156);
            this.btnLockSites.Name = "btnLockSites";
            this.btnLockSites.Size = new System.Drawing.Size(160, 28);
            this.btnLockSites.TabIndex = 7;
            this.btnLockSites.Text = "Apply to selected sites";
            this.btnLockSites.Click += new System.EventHandler(this.btnLockSites_Click);
            // 
            // tabSiteUsage
            // 
            this.tabSiteUsage.Controls.Add(this.label40);
            this.tabSiteUsage.Controls.Add(this.cbListSiteCollectionsforWebUsage);
            this.tabSiteUsage.Controls.Add(this.tabControl8);
            this.tabSiteUsage.Location = new System.Drawing.Point(4, 22);
            this.tabSiteUsage.Name = "tabSiteUsage";
            this.tabSiteUsage.Size = new System.Drawing.Size(976, 589);
            this.tabSiteUsage.Text = "Usage";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 6);
            this.label40.Name = "label40";
            this.label40.TabIndex = 0;
            this.label40.Text = "Click a site collection for its web usage:";
            // 
            // cbListSiteCollectionsforWebUsage
            // 
            this.cbListSiteCollectionsforWebUsage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.cbListSiteCollectionsforWebUsage.Location = new System.Drawing.Point(6, 22);
            this.cbListSiteCollectionsforWebUsage.Name = "cbListSiteCollectionsforWebUsage";
            this.cbListSiteCollectionsforWebUsage.Size = new System.Drawing.Size(280, 550);
            this.cbListSiteCollectionsforWebUsage.TabIndex = 1;
            this.cbListSiteCollectionsforWebUsage.SelectedIndexChanged += new System.EventHandler(this.cbListSiteCollectionsforWebUsage_SelectedIndexChanged);
            // 
            // tabControl8
            // 
            this.tabControl8.Controls.Add(this.tabPage1);
            this.tabControl8.Controls.Add(this.tabPage2);
            this.tabControl8.Controls.Add(this.tabPage7);
            this.tabControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl8.Location = new System.Drawing.Point(292, 6);
            this.tabControl8.Name = "tabControl8";
            this.tabControl8.SelectedIndex = 0;
            this.tabControl8.Size = new System.Drawing.Size(678, 577);
            this.tabControl8.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.dataGridPortalStats);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.dataGridSiteUsageSummary);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(670, 551);
            this.tabPage1.Text = "Site collection usage";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 6);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "Web application totals:";
            // 
            // dataGridPortalStats
            // 
            this.dataGridPortalStats.AllowUserToAddRows = false;
            this.dataGridPortalStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridPortalStats.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridPortalStats.Location = new System.Drawing.Point(6, 22);
            this.dataGridPortalStats.Name = "dataGridPortalStats";
            this.dataGridPortalStats.Size = new System.Drawing.Size(658, 70);
            this.dataGridPortalStats.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 98);
            this.label15.Name = "label15";
            this.label15.TabIndex = 2;
            this.label15.Text = "Per site collection:";
            // 
            // dataGridSiteUsageSummary
            // 
            this.dataGridSiteUsageSummary.AllowUserToAddRows = false;
            this.dataGridSiteUsageSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSiteUsageSummary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridSiteUsageSummary.Location = new System.Drawing.Point(6, 114);
            this.dataGridSiteUsageSummary.Name = "dataGridSiteUsageSummary";
            this.dataGridSiteUsageSummary.Size = new System.Drawing.Size(658, 431);
            this.dataGridSiteUsageSummary.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.gridWebUsageSummary);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.dataGridWebUsageData);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(670, 551);
            this.tabPage2.Text = "Web usage, last month";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 6);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "Totals for the clicked site collection:";
            // 
            // gridWebUsageSummary
            // 
            this.gridWebUsageSummary.AllowUserToAddRows = false;
            this.gridWebUsageSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridWebUsageSummary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridWebUsageSummary.Location = new System.Drawing.Point(6, 22);
            this.gridWebUsageSummary.Name = "gridWebUsageSummary";
            this.gridWebUsageSummary.Size = new System.Drawing.Size(658, 70);
            this.gridWebUsageSummary.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 98);
            this.label17.Name = "label17";
            this.label17.TabIndex = 2;
            this.label17.Text = "By page:";
            // 
            // dataGridWebUsageData
            // 
            this.dataGridWebUsageData.AllowUserToAddRows = false;
            this.dataGridWebUsageData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridWebUsageData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridWebUsageData.Location = new System.Drawing.Point(6, 114);
            this.dataGridWebUsageData.Name = "dataGridWebUsageData";
            this.dataGridWebUsageData.Size = new System.Drawing.Size(658, 431);
            this.dataGridWebUsageData.TabIndex = 3;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.gridDailyUsageData);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(670, 551);
            this.tabPage7.Text = "Web usage, today";
            // 
            // gridDailyUsageData
            // 
            this.gridDailyUsageData.AllowUserToAddRows = false;
            this.gridDailyUsageData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDailyUsageData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDailyUsageData.Location = new System.Drawing.Point(3, 3);
            this.gridDailyUsageData.Name = "gridDailyUsageData";
            this.gridDailyUsageData.Size = new System.Drawing.Size(664, 545);
            this.gridDailyUsageData.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStripStatusLabel1);
            this.panel1.Controls.Add(this.toolStripStatusLabelTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 615);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 24);
            this.panel1.TabIndex = 1;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = true;
            this.toolStripStatusLabel1.Location = new System.Drawing.Point(6, 5);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.TabIndex = 0;
            this.toolStripStatusLabel1.Text = "Elapsed time:";
            // 
            // toolStripStatusLabelTime
            // 
            this.toolStripStatusLabelTime.AutoSize = true;
            this.toolStripStatusLabelTime.Location = new System.Drawing.Point(80, 5);
            this.toolStripStatusLabelTime.Name = "toolStripStatusLabelTime";
            this.toolStripStatusLabelTime.TabIndex = 1;
            this.toolStripStatusLabelTime.Text = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(767, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MainForm";
            this.Text = "SharePoint Inventory";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDailyUsageData)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridWebUsageData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWebUsageSummary)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSiteUsageSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPortalStats)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl8.ResumeLayout(false);
            this.tabSiteUsage.ResumeLayout(false);
            this.tabSiteUsage.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabSiteLocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridListTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomSiteSolutions)).EndInit();
            this.tabCustomTemplates.ResumeLayout(false);
            this.tabCustomTemplates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCheckedOutDocs)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomizedPages)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tabCustomizedPages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSiteTemplate)).EndInit();
            this.tabSitesInfo.ResumeLayout(false);
            this.tabSitesInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListStats)).EndInit();
            this.tabListStats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentLibraryStats)).EndInit();
            this.tabDocLibraryStats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentStats)).EndInit();
            this.tabDocStats.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabSiteCollection.ResumeLayout(false);
            this.tabSiteCollection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatabasesInfo)).EndInit();
            this.tabContentDatabases.ResumeLayout(false);
            this.tabContentDatabases.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmptyLists)).EndInit();
            this.tabEmptyLists.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSiteswithLargeACLs)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLargeLists)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridListVersionInfo)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSiteCollections)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabWebApplicationInfo.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnExporttoExcel;
        private System.Windows.Forms.DataGridView gridEmptyLists;
        private System.Windows.Forms.TabPage tabEmptyLists;
    }
}
