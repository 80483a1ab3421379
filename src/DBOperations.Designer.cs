namespace FBReader.GUI
{
    partial class DBOperations
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("General Operation", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Exporting", 1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Archiving", 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBOperations));
            this.spltcMain = new System.Windows.Forms.SplitContainer();
            this.lvItems = new System.Windows.Forms.ListView();
            this.imglDB = new System.Windows.Forms.ImageList(this.components);
            this.spltCTabs = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkbSilenceSave = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudSaveMinutes = new System.Windows.Forms.NumericUpDown();
            this.chkbAutoSAve = new System.Windows.Forms.CheckBox();
            this.btnSaveDBSettings = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNumberOfPosts = new System.Windows.Forms.Label();
            this.lblCurrentFileSize = new System.Windows.Forms.Label();
            this.lblLastBackup = new System.Windows.Forms.Label();
            this.chkbOlderPosts = new System.Windows.Forms.CheckBox();
            this.chkbDBCount = new System.Windows.Forms.CheckBox();
            this.chkbDBFileSize = new System.Windows.Forms.CheckBox();
            this.chkbBackupDays = new System.Windows.Forms.CheckBox();
            this.chkbRemovePosts = new System.Windows.Forms.CheckBox();
            this.nudPostsCount = new System.Windows.Forms.NumericUpDown();
            this.nudSize = new System.Windows.Forms.NumericUpDown();
            this.nudDays = new System.Windows.Forms.NumericUpDown();
            this.tpExporting = new System.Windows.Forms.TabPage();
            this.grpbEntities = new System.Windows.Forms.GroupBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.chkbExportSelectedRemoveposts = new System.Windows.Forms.CheckBox();
            this.chkblstHolders = new System.Windows.Forms.CheckedListBox();
            this.btnSelectNone = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.tpManualArchive = new System.Windows.Forms.TabPage();
            this.btnArchive = new System.Windows.Forms.Button();
            this.grpbParameters = new System.Windows.Forms.GroupBox();
            this.chkbRemove = new System.Windows.Forms.CheckBox();
            this.dtpickerLimit = new System.Windows.Forms.DateTimePicker();
            this.chkbLimitDates = new System.Windows.Forms.CheckBox();
            this.imglTabs = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).BeginInit();
            this.spltcMain.Panel1.SuspendLayout();
            this.spltcMain.Panel2.SuspendLayout();
            this.spltcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltCTabs)).BeginInit();
            this.spltCTabs.Panel1.SuspendLayout();
            this.spltCTabs.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaveMinutes)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPostsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).BeginInit();
            this.tpExporting.SuspendLayout();
            this.grpbEntities.SuspendLayout();
            this.tpManualArchive.SuspendLayout();
            this.grpbParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // spltcMain
            // 
            this.spltcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltcMain.Location = new System.Drawing.Point(0, 0);
            this.spltcMain.Name = "spltcMain";
            // 
            // spltcMain.Panel1
            // 
            this.spltcMain.Panel1.Controls.Add(this.lvItems);
            this.spltcMain.Panel1Collapsed = true;
            // 
            // spltcMain.Panel2
            // 
            this.spltcMain.Panel2.Controls.Add(this.spltCTabs);
            this.spltcMain.Size = new System.Drawing.Size(1099, 711);
            this.spltcMain.SplitterDistance = 129;
            this.spltcMain.TabIndex = 0;
            // 
            // lvItems
            // 
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvItems.LargeImageList = this.imglDB;
            this.lvItems.Location = new System.Drawing.Point(0, 0);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(129, 100);
            this.lvItems.TabIndex = 23;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            // 
            // imglDB
            // 
            this.imglDB.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglDB.ImageStream")));
            this.imglDB.TransparentColor = System.Drawing.Color.Transparent;
            this.imglDB.Images.SetKeyName(0, "database.ico");
            this.imglDB.Images.SetKeyName(1, "dbExporting.jpg");
            this.imglDB.Images.SetKeyName(2, "dbarchiving.png");
            // 
            // spltCTabs
            // 
            this.spltCTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltCTabs.Location = new System.Drawing.Point(0, 0);
            this.spltCTabs.Name = "spltCTabs";
            this.spltCTabs.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltCTabs.Panel1
            // 
            this.spltCTabs.Panel1.Controls.Add(this.tabControl1);
            this.spltCTabs.Panel2Collapsed = true;
            this.spltCTabs.Size = new System.Drawing.Size(1099, 711);
            this.spltCTabs.SplitterDistance = 305;
            this.spltCTabs.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpGeneral);
            this.tabControl1.Controls.Add(this.tpExporting);
            this.tabControl1.Controls.Add(this.tpManualArchive);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imglTabs;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1099, 711);
            this.tabControl1.TabIndex = 1;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.groupBox2);
            this.tpGeneral.Controls.Add(this.btnSaveDBSettings);
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.groupBox1);
            this.tpGeneral.ImageIndex = 0;
            this.tpGeneral.Location = new System.Drawing.Point(4, 39);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(1091, 668);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "Database backup settings";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chkbSilenceSave);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.nudSaveMinutes);
            this.groupBox2.Controls.Add(this.chkbAutoSAve);
            this.groupBox2.Location = new System.Drawing.Point(8, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1074, 106);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auto save database";
            // 
            // chkbSilenceSave
            // 
            this.chkbSilenceSave.AutoEllipsis = true;
            this.chkbSilenceSave.Checked = true;
            this.chkbSilenceSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbSilenceSave.Location = new System.Drawing.Point(46, 67);
            this.chkbSilenceSave.Name = "chkbSilenceSave";
            this.chkbSilenceSave.Size = new System.Drawing.Size(514, 26);
            this.chkbSilenceSave.TabIndex = 13;
            this.chkbSilenceSave.Text = "Silence save";
            this.chkbSilenceSave.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(988, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "Minutes";
            // 
            // nudSaveMinutes
            // 
            this.nudSaveMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudSaveMinutes.Location = new System.Drawing.Point(821, 31);
            this.nudSaveMinutes.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudSaveMinutes.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSaveMinutes.Name = "nudSaveMinutes";
            this.nudSaveMinutes.Size = new System.Drawing.Size(148, 26);
            this.nudSaveMinutes.TabIndex = 2;
            this.nudSaveMinutes.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // chkbAutoSAve
            // 
            this.chkbAutoSAve.AutoEllipsis = true;
            this.chkbAutoSAve.Location = new System.Drawing.Point(20, 35);
            this.chkbAutoSAve.Name = "chkbAutoSAve";
            this.chkbAutoSAve.Size = new System.Drawing.Size(514, 26);
            this.chkbAutoSAve.TabIndex = 0;
            this.chkbAutoSAve.Text = "Auto save the Database every:";
            this.chkbAutoSAve.UseVisualStyleBackColor = true;
            // 
            // btnSaveDBSettings
            // 
            this.btnSaveDBSettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSaveDBSettings.Location = new System.Drawing.Point(383, 628);
            this.btnSaveDBSettings.Name = "btnSaveDBSettings";
            this.btnSaveDBSettings.Size = new System.Drawing.Size(139, 32);
            this.btnSaveDBSettings.TabIndex = 9;
            this.btnSaveDBSettings.Text = "Save Settings";
            this.btnSaveDBSettings.UseVisualStyleBackColor = true;
            this.btnSaveDBSettings.Click += new System.EventHandler(this.btnSaveDBSettings_Click);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1085, 46);
            this.label1.TabIndex = 1;
            this.label1.Text = "Backup file won't stored your Facebook login information inside. All backups are stored in the backups folder inside the application folder";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblNumberOfPosts);
            this.groupBox1.Controls.Add(this.lblCurrentFileSize);
            this.groupBox1.Controls.Add(this.lblLastBackup);
            this.groupBox1.Controls.Add(this.chkbOlderPosts);
            this.groupBox1.Controls.Add(this.chkbDBCount);
            this.groupBox1.Controls.Add(this.chkbDBFileSize);
            this.groupBox1.Controls.Add(this.chkbBackupDays);
            this.groupBox1.Controls.Add(this.chkbRemovePosts);
            this.groupBox1.Controls.Add(this.nudPostsCount);
            this.groupBox1.Controls.Add(this.nudSize);
            this.groupBox1.Controls.Add(this.nudDays);
            this.groupBox1.Location = new System.Drawing.Point(7, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1073, 311);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto Backup and Archive";
            this.groupBox1.Visible = false;
            // 
            // lblNumberOfPosts
            // 
            this.lblNumberOfPosts.AutoSize = true;
            this.lblNumberOfPosts.Location = new System.Drawing.Point(54, 180);
            this.lblNumberOfPosts.Name = "lblNumberOfPosts";
            this.lblNumberOfPosts.Size = new System.Drawing.Size(114, 19);
            this.lblNumberOfPosts.TabIndex = 13;
            this.lblNumberOfPosts.Text = "Number of posts:";
            // 
            // lblCurrentFileSize
            // 
            this.lblCurrentFileSize.AutoSize = true;
            this.lblCurrentFileSize.Location = new System.Drawing.Point(54, 122);
            this.lblCurrentFileSize.Name = "lblCurrentFileSize";
            this.lblCurrentFileSize.Size = new System.Drawing.Size(137, 19);
            this.lblCurrentFileSize.TabIndex = 12;
            this.lblCurrentFileSize.Text = "Current File size: NA";
            // 
            // lblLastBackup
            // 
            this.lblLastBackup.AutoSize = true;
            this.lblLastBackup.Location = new System.Drawing.Point(54, 63);
            this.lblLastBackup.Name = "lblLastBackup";
            this.lblLastBackup.Size = new System.Drawing.Size(96, 19);
            this.lblLastBackup.TabIndex = 11;
            this.lblLastBackup.Text = "last backup at:";
            // 
            // chkbOlderPosts
            // 
            this.chkbOlderPosts.AutoEllipsis = true;
            this.chkbOlderPosts.Location = new System.Drawing.Point(58, 271);
            this.chkbOlderPosts.Name = "chkbOlderPosts";
            this.chkbOlderPosts.Size = new System.Drawing.Size(1008, 26);
            this.chkbOlderPosts.TabIndex = 10;
            this.chkbOlderPosts.Text = "Don't Add new posts that have creation or update time older then the last update (older posts)";
            this.chkbOlderPosts.UseVisualStyleBackColor = true;
            // 
            // chkbDBCount
            // 
            this.chkbDBCount.AutoEllipsis = true;
            this.chkbDBCount.Location = new System.Drawing.Point(25, 151);
            this.chkbDBCount.Name = "chkbDBCount";
            this.chkbDBCount.Size = new System.Drawing.Size(503, 26);
            this.chkbDBCount.TabIndex = 9;
            this.chkbDBCount.Text = "Backup When number of posts is above the following:";
            this.chkbDBCount.UseVisualStyleBackColor = true;
            // 
            // chkbDBFileSize
            // 
            this.chkbDBFileSize.AutoEllipsis = true;
            this.chkbDBFileSize.Location = new System.Drawing.Point(25, 93);
            this.chkbDBFileSize.Name = "chkbDBFileSize";
            this.chkbDBFileSize.Size = new System.Drawing.Size(503, 26);
            this.chkbDBFileSize.TabIndex = 8;
            this.chkbDBFileSize.Text = "Backup When Db file size passes the following MB size:";
            this.chkbDBFileSize.UseVisualStyleBackColor = true;
            // 
            // chkbBackupDays
            // 
            this.chkbBackupDays.AutoEllipsis = true;
            this.chkbBackupDays.Location = new System.Drawing.Point(25, 34);
            this.chkbBackupDays.Name = "chkbBackupDays";
            this.chkbBackupDays.Size = new System.Drawing.Size(503, 26);
            this.chkbBackupDays.TabIndex = 7;
            this.chkbBackupDays.Text = "Backup after number of days have passed:";
            this.chkbBackupDays.UseVisualStyleBackColor = true;
            // 
            // chkbRemovePosts
            // 
            this.chkbRemovePosts.AutoEllipsis = true;
            this.chkbRemovePosts.Location = new System.Drawing.Point(58, 239);
            this.chkbRemovePosts.Name = "chkbRemovePosts";
            this.chkbRemovePosts.Size = new System.Drawing.Size(503, 26);
            this.chkbRemovePosts.TabIndex = 6;
            this.chkbRemovePosts.Text = "After archiving, remove the posts from the current Database";
            this.chkbRemovePosts.UseVisualStyleBackColor = true;
            // 
            // nudPostsCount
            // 
            this.nudPostsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPostsCount.Location = new System.Drawing.Point(794, 151);
            this.nudPostsCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudPostsCount.Minimum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudPostsCount.Name = "nudPostsCount";
            this.nudPostsCount.Size = new System.Drawing.Size(265, 26);
            this.nudPostsCount.TabIndex = 5;
            this.nudPostsCount.Value = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            // 
            // nudSize
            // 
            this.nudSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudSize.Location = new System.Drawing.Point(794, 89);
            this.nudSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSize.Name = "nudSize";
            this.nudSize.Size = new System.Drawing.Size(265, 26);
            this.nudSize.TabIndex = 3;
            this.nudSize.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // nudDays
            // 
            this.nudDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudDays.Location = new System.Drawing.Point(794, 30);
            this.nudDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDays.Name = "nudDays";
            this.nudDays.Size = new System.Drawing.Size(265, 26);
            this.nudDays.TabIndex = 1;
            this.nudDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tpExporting
            // 
            this.tpExporting.Controls.Add(this.grpbEntities);
            this.tpExporting.ImageIndex = 1;
            this.tpExporting.Location = new System.Drawing.Point(4, 39);
            this.tpExporting.Name = "tpExporting";
            this.tpExporting.Padding = new System.Windows.Forms.Padding(3);
            this.tpExporting.Size = new System.Drawing.Size(1091, 668);
            this.tpExporting.TabIndex = 1;
            this.tpExporting.Text = "Exporting";
            this.tpExporting.UseVisualStyleBackColor = true;
            // 
            // grpbEntities
            // 
            this.grpbEntities.Controls.Add(this.btnExport);
            this.grpbEntities.Controls.Add(this.chkbExportSelectedRemoveposts);
            this.grpbEntities.Controls.Add(this.chkblstHolders);
            this.grpbEntities.Controls.Add(this.btnSelectNone);
            this.grpbEntities.Controls.Add(this.btnSelectAll);
            this.grpbEntities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbEntities.Location = new System.Drawing.Point(3, 3);
            this.grpbEntities.Name = "grpbEntities";
            this.grpbEntities.Size = new System.Drawing.Size(1085, 662);
            this.grpbEntities.TabIndex = 3;
            this.grpbEntities.TabStop = false;
            this.grpbEntities.Text = "Facebook Entities";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(938, 613);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(139, 32);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkbExportSelectedRemoveposts
            // 
            this.chkbExportSelectedRemoveposts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbExportSelectedRemoveposts.AutoEllipsis = true;
            this.chkbExportSelectedRemoveposts.Location = new System.Drawing.Point(6, 619);
            this.chkbExportSelectedRemoveposts.Name = "chkbExportSelectedRemoveposts";
            this.chkbExportSelectedRemoveposts.Size = new System.Drawing.Size(503, 26);
            this.chkbExportSelectedRemoveposts.TabIndex = 4;
            this.chkbExportSelectedRemoveposts.Text = "After archiving, remove the posts from the current Database";
            this.chkbExportSelectedRemoveposts.UseVisualStyleBackColor = true;
            // 
            // chkblstHolders
            // 
            this.chkblstHolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkblstHolders.CheckOnClick = true;
            this.chkblstHolders.FormattingEnabled = true;
            this.chkblstHolders.Location = new System.Drawing.Point(6, 79);
            this.chkblstHolders.Name = "chkblstHolders";
            this.chkblstHolders.Size = new System.Drawing.Size(1073, 487);
            this.chkblstHolders.TabIndex = 4;
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Location = new System.Drawing.Point(151, 29);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(127, 32);
            this.btnSelectNone.TabIndex = 2;
            this.btnSelectNone.Text = "Select None";
            this.btnSelectNone.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(6, 29);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(127, 32);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            // 
            // tpManualArchive
            // 
            this.tpManualArchive.Controls.Add(this.btnArchive);
            this.tpManualArchive.Controls.Add(this.grpbParameters);
            this.tpManualArchive.ImageIndex = 2;
            this.tpManualArchive.Location = new System.Drawing.Point(4, 39);
            this.tpManualArchive.Name = "tpManualArchive";
            this.tpManualArchive.Padding = new System.Windows.Forms.Padding(3);
            this.tpManualArchive.Size = new System.Drawing.Size(1091, 668);
            this.tpManualArchive.TabIndex = 2;
            this.tpManualArchive.Text = "Manual Archiving";
            this.tpManualArchive.UseVisualStyleBackColor = true;
            // 
            // btnArchive
            // 
            this.btnArchive.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnArchive.Location = new System.Drawing.Point(476, 113);
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.Size = new System.Drawing.Size(139, 32);
            this.btnArchive.TabIndex = 8;
            this.btnArchive.Text = "Archive Now";
            this.btnArchive.UseVisualStyleBackColor = true;
            this.btnArchive.Click += new System.EventHandler(this.btnArchive_Click);
            // 
            // grpbParameters
            // 
            this.grpbParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbParameters.Controls.Add(this.chkbRemove);
            this.grpbParameters.Controls.Add(this.dtpickerLimit);
            this.grpbParameters.Controls.Add(this.chkbLimitDates);
            this.grpbParameters.Location = new System.Drawing.Point(8, 0);
            this.grpbParameters.Name = "grpbParameters";
            this.grpbParameters.Size = new System.Drawing.Size(1074, 107);
            this.grpbParameters.TabIndex = 7;
            this.grpbParameters.TabStop = false;
            this.grpbParameters.Text = "Archiving Parameters";
            // 
            // chkbRemove
            // 
            this.chkbRemove.AutoEllipsis = true;
            this.chkbRemove.Location = new System.Drawing.Point(20, 67);
            this.chkbRemove.Name = "chkbRemove";
            this.chkbRemove.Size = new System.Drawing.Size(503, 26);
            this.chkbRemove.TabIndex = 2;
            this.chkbRemove.Text = "After archiving, remove the posts from the current Database";
            this.chkbRemove.UseVisualStyleBackColor = true;
            // 
            // dtpickerLimit
            // 
            this.dtpickerLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpickerLimit.Location = new System.Drawing.Point(774, 27);
            this.dtpickerLimit.Name = "dtpickerLimit";
            this.dtpickerLimit.Size = new System.Drawing.Size(282, 26);
            this.dtpickerLimit.TabIndex = 1;
            // 
            // chkbLimitDates
            // 
            this.chkbLimitDates.AutoEllipsis = true;
            this.chkbLimitDates.Location = new System.Drawing.Point(20, 35);
            this.chkbLimitDates.Name = "chkbLimitDates";
            this.chkbLimitDates.Size = new System.Drawing.Size(514, 26);
            this.chkbLimitDates.TabIndex = 0;
            this.chkbLimitDates.Text = "Archive all posts older than:";
            this.chkbLimitDates.UseVisualStyleBackColor = true;
            // 
            // imglTabs
            // 
            this.imglTabs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglTabs.ImageStream")));
            this.imglTabs.TransparentColor = System.Drawing.Color.Transparent;
            this.imglTabs.Images.SetKeyName(0, "database.ico");
            this.imglTabs.Images.SetKeyName(1, "dbExporting.jpg");
            this.imglTabs.Images.SetKeyName(2, "dbarchiving.png");
            // 
            // DBOperations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 711);
            this.Controls.Add(this.spltcMain);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DBOperations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Operations";
            this.spltcMain.Panel1.ResumeLayout(false);
            this.spltcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).EndInit();
            this.spltcMain.ResumeLayout(false);
            this.spltCTabs.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltCTabs)).EndInit();
            this.spltCTabs.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaveMinutes)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPostsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).EndInit();
            this.tpExporting.ResumeLayout(false);
            this.grpbEntities.ResumeLayout(false);
            this.tpManualArchive.ResumeLayout(false);
            this.grpbParameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer spltcMain;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ImageList imglDB;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpExporting;
        private System.Windows.Forms.ImageList imglTabs;
        private System.Windows.Forms.GroupBox grpbEntities;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSelectNone;
        private System.Windows.Forms.CheckedListBox chkblstHolders;
        private System.Windows.Forms.SplitContainer spltCTabs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown nudDays;
        private System.Windows.Forms.NumericUpDown nudPostsCount;
        private System.Windows.Forms.NumericUpDown nudSize;
        private System.Windows.Forms.CheckBox chkbRemovePosts;
        private System.Windows.Forms.CheckBox chkbExportSelectedRemoveposts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.CheckBox chkbDBCount;
        private System.Windows.Forms.CheckBox chkbDBFileSize;
        private System.Windows.Forms.CheckBox chkbBackupDays;
        private System.Windows.Forms.Button btnSaveDBSettings;
        private System.Windows.Forms.Button btnArchive;
        private System.Windows.Forms.GroupBox grpbParameters;
        private System.Windows.Forms.CheckBox chkbRemove;
        private System.Windows.Forms.DateTimePicker dtpickerLimit;
        private System.Windows.Forms.CheckBox chkbLimitDates;
        private System.Windows.Forms.CheckBox chkbOlderPosts;
        private System.Windows.Forms.Label lblLastBackup;
        private System.Windows.Forms.Label lblNumberOfPosts;
        private System.Windows.Forms.Label lblCurrentFileSize;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown nudSaveMinutes;
        private System.Windows.Forms.CheckBox chkbAutoSAve;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tpManualArchive;
        private System.Windows.Forms.CheckBox chkbSilenceSave;
    }
}
