namespace FBReader.GUI
{
    partial class StakeHolderInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StakeHolderInformation));
            this.gbFeedInfo = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tcEntity = new System.Windows.Forms.TabControl();
            this.tpEntity = new System.Windows.Forms.TabPage();
            this.chartPostTypes = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblFBWEbSite = new System.Windows.Forms.Label();
            this.btnUpdateUserData = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pboxEntity = new System.Windows.Forms.PictureBox();
            this.lnklblFacebook = new System.Windows.Forms.LinkLabel();
            this.lblFBLikes = new System.Windows.Forms.Label();
            this.tpupdates = new System.Windows.Forms.TabPage();
            this.chkbReadMaximum = new System.Windows.Forms.CheckBox();
            this.chkbNotes = new System.Windows.Forms.CheckBox();
            this.chkbLikes = new System.Windows.Forms.CheckBox();
            this.chkbStatus = new System.Windows.Forms.CheckBox();
            this.chkbPhotos = new System.Windows.Forms.CheckBox();
            this.chkbWallFeed = new System.Windows.Forms.CheckBox();
            this.btnLimitRefreshInterval = new System.Windows.Forms.Button();
            this.grpbUpdateInterval = new System.Windows.Forms.GroupBox();
            this.nudSubscribe = new System.Windows.Forms.NumericUpDown();
            this.chkbAutoMonitor = new System.Windows.Forms.CheckBox();
            this.chkLoadOnStart = new System.Windows.Forms.CheckBox();
            this.cbLimitTime = new System.Windows.Forms.ComboBox();
            this.nudLimitTime = new System.Windows.Forms.NumericUpDown();
            this.chkbLimitRefresh = new System.Windows.Forms.CheckBox();
            this.tptopPosters = new System.Windows.Forms.TabPage();
            this.lstbTopPosters = new System.Windows.Forms.ListBox();
            this.txtbRSSName = new System.Windows.Forms.TextBox();
            this.lblRSSURL = new System.Windows.Forms.Label();
            this.gbCategories = new System.Windows.Forms.GroupBox();
            this.chklstbCategories = new System.Windows.Forms.CheckedListBox();
            this.olvPostsNewsFeed = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnCreator = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnFrom = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnTitle = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnRead = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnCreated = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnUpdated = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpNewsFeed = new System.Windows.Forms.TabPage();
            this.tpWallFeed = new System.Windows.Forms.TabPage();
            this.olvPostsWallFeed = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn19 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn20 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn21 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn22 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn23 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpStatus = new System.Windows.Forms.TabPage();
            this.olvPostsStatuses = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn2 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn3 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn4 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn5 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn6 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpPhotos = new System.Windows.Forms.TabPage();
            this.olvPostsPhotos = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn7 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn8 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn9 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn10 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn11 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn12 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpLikes = new System.Windows.Forms.TabPage();
            this.olvPostsLikes = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn13 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn14 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn15 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn16 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn17 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn18 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpGrouped = new System.Windows.Forms.TabPage();
            this.olvGrouped = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn24 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn25 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn26 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn27 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn28 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lstStakeholders = new System.Windows.Forms.ListBox();
            this.imglsttpIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnReadPosts = new System.Windows.Forms.Button();
            this.picLoadingRefresh = new System.Windows.Forms.PictureBox();
            this.gbStakeHolderInfo = new System.Windows.Forms.GroupBox();
            this.lblbtype = new System.Windows.Forms.Label();
            this.cbHolders = new System.Windows.Forms.ComboBox();
            this.gbFeedInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tcEntity.SuspendLayout();
            this.tpEntity.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxEntity)).BeginInit();
            this.tpupdates.SuspendLayout();
            this.grpbUpdateInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubscribe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimitTime)).BeginInit();
            this.tptopPosters.SuspendLayout();
            this.gbCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsNewsFeed)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpNewsFeed.SuspendLayout();
            this.tpWallFeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsWallFeed)).BeginInit();
            this.tpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsStatuses)).BeginInit();
            this.tpPhotos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsPhotos)).BeginInit();
            this.tpLikes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsLikes)).BeginInit();
            this.tpGrouped.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvGrouped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadingRefresh)).BeginInit();
            this.gbStakeHolderInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFeedInfo
            // 
            this.gbFeedInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFeedInfo.Controls.Add(this.splitContainer1);
            this.gbFeedInfo.Location = new System.Drawing.Point(12, 48);
            this.gbFeedInfo.Name = "gbFeedInfo";
            this.gbFeedInfo.Size = new System.Drawing.Size(1013, 284);
            this.gbFeedInfo.TabIndex = 12;
            this.gbFeedInfo.TabStop = false;
            this.gbFeedInfo.Text = "User/page/app Information";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tcEntity);
            this.splitContainer1.Panel1.Controls.Add(this.txtbRSSName);
            this.splitContainer1.Panel1.Controls.Add(this.lblRSSURL);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbCategories);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(1007, 257);
            this.splitContainer1.SplitterDistance = 654;
            this.splitContainer1.TabIndex = 0;
            // 
            // tcEntity
            // 
            this.tcEntity.Controls.Add(this.tpEntity);
            this.tcEntity.Controls.Add(this.tpupdates);
            this.tcEntity.Controls.Add(this.tptopPosters);
            this.tcEntity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcEntity.Location = new System.Drawing.Point(0, 0);
            this.tcEntity.Name = "tcEntity";
            this.tcEntity.SelectedIndex = 0;
            this.tcEntity.Size = new System.Drawing.Size(1007, 257);
            this.tcEntity.TabIndex = 24;
            // 
            // tpEntity
            // 
            this.tpEntity.Controls.Add(this.chartPostTypes);
            this.tpEntity.Controls.Add(this.lblFBWEbSite);
            this.tpEntity.Controls.Add(this.btnUpdateUserData);
            this.tpEntity.Controls.Add(this.panel1);
            this.tpEntity.Controls.Add(this.lnklblFacebook);
            this.tpEntity.Controls.Add(this.lblFBLikes);
            this.tpEntity.Location = new System.Drawing.Point(4, 29);
            this.tpEntity.Name = "tpEntity";
            this.tpEntity.Padding = new System.Windows.Forms.Padding(3);
            this.tpEntity.Size = new System.Drawing.Size(999, 224);
            this.tpEntity.TabIndex = 0;
            this.tpEntity.Text = "Name";
            this.tpEntity.UseVisualStyleBackColor = true;
            // 
            // chartPostTypes
            // 
            this.chartPostTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea2.Name = "ChartArea1";
            legend2.Name = "Legend1";
            this.chartPostTypes.Location = new System.Drawing.Point(633, 4);
            this.chartPostTypes.Margin = new System.Windows.Forms.Padding(4);
            this.chartPostTypes.Name = "chartPostTypes";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            try
            {
                this.chartPostTypes.ChartAreas.Add(chartArea2);
                this.chartPostTypes.Legends.Add(legend2);
                this.chartPostTypes.Series.Add(series3);
            }
            catch (System.NotImplementedException)
            {
                // Mono's charting control implements none of these; the chart then stays empty.
            }
            this.chartPostTypes.Size = new System.Drawing.Size(362, 183);
            this.chartPostTypes.TabIndex = 2;
            this.chartPostTypes.Text = "chartPostTypes";
            // 
            // lblFBWEbSite
            // 
            this.lblFBWEbSite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFBWEbSite.AutoEllipsis = true;
            this.lblFBWEbSite.Location = new System.Drawing.Point(233, 38);
            this.lblFBWEbSite.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblFBWEbSite.Name = "lblFBWEbSite";
            this.lblFBWEbSite.Size = new System.Drawing.Size(404, 149);
            this.lblFBWEbSite.TabIndex = 21;
            this.lblFBWEbSite.Text = "FBWebsite";
            // 
            // btnUpdateUserData
            // 
            this.btnUpdateUserData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateUserData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUpdateUserData.Location = new System.Drawing.Point(787, 170);
            this.btnUpdateUserData.Name = "btnUpdateUserData";
            this.btnUpdateUserData.Size = new System.Drawing.Size(206, 42);
            this.btnUpdateUserData.TabIndex = 37;
            this.btnUpdateUserData.Text = "Update user data";
            this.btnUpdateUserData.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUpdateUserData.UseVisualStyleBackColor = true;
            this.btnUpdateUserData.Click += new System.EventHandler(this.btnUpdateUserData_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.picLoading);
            this.panel1.Controls.Add(this.pboxEntity);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 214);
            this.panel1.TabIndex = 25;
            // 
            // picLoading
            // 
            this.picLoading.Image = global::FBReader.GUI.Properties.Resources.loading;
            this.picLoading.Location = new System.Drawing.Point(3, 17);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(30, 30);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoading.TabIndex = 24;
            this.picLoading.TabStop = false;
            // 
            // pboxEntity
            // 
            this.pboxEntity.Image = global::FBReader.GUI.Properties.Resources.fbperson;
            this.pboxEntity.Location = new System.Drawing.Point(4, 4);
            this.pboxEntity.Name = "pboxEntity";
            this.pboxEntity.Size = new System.Drawing.Size(206, 207);
            this.pboxEntity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pboxEntity.TabIndex = 22;
            this.pboxEntity.TabStop = false;
            // 
            // lnklblFacebook
            // 
            this.lnklblFacebook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lnklblFacebook.AutoEllipsis = true;
            this.lnklblFacebook.Location = new System.Drawing.Point(228, 10);
            this.lnklblFacebook.Name = "lnklblFacebook";
            this.lnklblFacebook.Size = new System.Drawing.Size(762, 41);
            this.lnklblFacebook.TabIndex = 23;
            this.lnklblFacebook.TabStop = true;
            this.lnklblFacebook.Text = "site";
            this.lnklblFacebook.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblFacebook_LinkClicked);
            // 
            // lblFBLikes
            // 
            this.lblFBLikes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFBLikes.AutoEllipsis = true;
            this.lblFBLikes.Location = new System.Drawing.Point(228, 216);
            this.lblFBLikes.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblFBLikes.Name = "lblFBLikes";
            this.lblFBLikes.Size = new System.Drawing.Size(167, 22);
            this.lblFBLikes.TabIndex = 23;
            this.lblFBLikes.Text = "FBlikes";
            // 
            // tpupdates
            // 
            this.tpupdates.Controls.Add(this.chkbNotes);
            this.tpupdates.Controls.Add(this.chkbLikes);
            this.tpupdates.Controls.Add(this.chkbStatus);
            this.tpupdates.Controls.Add(this.chkbPhotos);
            this.tpupdates.Controls.Add(this.chkbWallFeed);
            this.tpupdates.Controls.Add(this.btnLimitRefreshInterval);
            this.tpupdates.Controls.Add(this.grpbUpdateInterval);
            this.tpupdates.Location = new System.Drawing.Point(4, 29);
            this.tpupdates.Name = "tpupdates";
            this.tpupdates.Padding = new System.Windows.Forms.Padding(3);
            this.tpupdates.Size = new System.Drawing.Size(999, 224);
            this.tpupdates.TabIndex = 1;
            this.tpupdates.Text = "Updates Items";
            this.tpupdates.UseVisualStyleBackColor = true;
            // 
            // chkbReadMaximum
            // 
            this.chkbReadMaximum.AutoSize = true;
            this.chkbReadMaximum.Location = new System.Drawing.Point(6, 125);
            this.chkbReadMaximum.Name = "chkbReadMaximum";
            this.chkbReadMaximum.Size = new System.Drawing.Size(510, 25);
            this.chkbReadMaximum.TabIndex = 56;
            this.chkbReadMaximum.Text = "Always read the maximum current post limit () for this user/page";
            this.chkbReadMaximum.UseVisualStyleBackColor = true;
            // 
            // chkbNotes
            // 
            this.chkbNotes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbNotes.AutoSize = true;
            this.chkbNotes.Location = new System.Drawing.Point(767, 11);
            this.chkbNotes.Name = "chkbNotes";
            this.chkbNotes.Size = new System.Drawing.Size(76, 25);
            this.chkbNotes.TabIndex = 55;
            this.chkbNotes.Text = "Notes";
            this.chkbNotes.UseVisualStyleBackColor = true;
            // 
            // chkbLikes
            // 
            this.chkbLikes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbLikes.AutoSize = true;
            this.chkbLikes.Location = new System.Drawing.Point(635, 11);
            this.chkbLikes.Name = "chkbLikes";
            this.chkbLikes.Size = new System.Drawing.Size(72, 25);
            this.chkbLikes.TabIndex = 54;
            this.chkbLikes.Text = "Likes";
            this.chkbLikes.UseVisualStyleBackColor = true;
            // 
            // chkbStatus
            // 
            this.chkbStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbStatus.AutoSize = true;
            this.chkbStatus.Location = new System.Drawing.Point(481, 11);
            this.chkbStatus.Name = "chkbStatus";
            this.chkbStatus.Size = new System.Drawing.Size(94, 25);
            this.chkbStatus.TabIndex = 53;
            this.chkbStatus.Text = "Statuses";
            this.chkbStatus.UseVisualStyleBackColor = true;
            // 
            // chkbPhotos
            // 
            this.chkbPhotos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbPhotos.AutoSize = true;
            this.chkbPhotos.Location = new System.Drawing.Point(336, 11);
            this.chkbPhotos.Name = "chkbPhotos";
            this.chkbPhotos.Size = new System.Drawing.Size(85, 25);
            this.chkbPhotos.TabIndex = 52;
            this.chkbPhotos.Text = "Photos";
            this.chkbPhotos.UseVisualStyleBackColor = true;
            // 
            // chkbWallFeed
            // 
            this.chkbWallFeed.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbWallFeed.AutoSize = true;
            this.chkbWallFeed.Location = new System.Drawing.Point(170, 11);
            this.chkbWallFeed.Name = "chkbWallFeed";
            this.chkbWallFeed.Size = new System.Drawing.Size(106, 25);
            this.chkbWallFeed.TabIndex = 51;
            this.chkbWallFeed.Text = "Wall Feed";
            this.chkbWallFeed.UseVisualStyleBackColor = true;
            // 
            // btnLimitRefreshInterval
            // 
            this.btnLimitRefreshInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimitRefreshInterval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLimitRefreshInterval.Location = new System.Drawing.Point(851, 106);
            this.btnLimitRefreshInterval.Name = "btnLimitRefreshInterval";
            this.btnLimitRefreshInterval.Size = new System.Drawing.Size(128, 42);
            this.btnLimitRefreshInterval.TabIndex = 50;
            this.btnLimitRefreshInterval.Text = "Save";
            this.btnLimitRefreshInterval.UseVisualStyleBackColor = true;
            this.btnLimitRefreshInterval.Click += new System.EventHandler(this.btnLimitRefreshInterval_Click);
            // 
            // grpbUpdateInterval
            // 
            this.grpbUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbUpdateInterval.Controls.Add(this.chkbReadMaximum);
            this.grpbUpdateInterval.Controls.Add(this.nudSubscribe);
            this.grpbUpdateInterval.Controls.Add(this.chkbAutoMonitor);
            this.grpbUpdateInterval.Controls.Add(this.chkLoadOnStart);
            this.grpbUpdateInterval.Controls.Add(this.cbLimitTime);
            this.grpbUpdateInterval.Controls.Add(this.nudLimitTime);
            this.grpbUpdateInterval.Controls.Add(this.chkbLimitRefresh);
            this.grpbUpdateInterval.Location = new System.Drawing.Point(6, 42);
            this.grpbUpdateInterval.Name = "grpbUpdateInterval";
            this.grpbUpdateInterval.Size = new System.Drawing.Size(804, 161);
            this.grpbUpdateInterval.TabIndex = 2;
            this.grpbUpdateInterval.TabStop = false;
            this.grpbUpdateInterval.Text = "Limit refresh interval";
            // 
            // nudSubscribe
            // 
            this.nudSubscribe.Location = new System.Drawing.Point(505, 90);
            this.nudSubscribe.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSubscribe.Name = "nudSubscribe";
            this.nudSubscribe.Size = new System.Drawing.Size(92, 28);
            this.nudSubscribe.TabIndex = 49;
            this.nudSubscribe.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // chkbAutoMonitor
            // 
            this.chkbAutoMonitor.AutoSize = true;
            this.chkbAutoMonitor.Location = new System.Drawing.Point(6, 94);
            this.chkbAutoMonitor.Name = "chkbAutoMonitor";
            this.chkbAutoMonitor.Size = new System.Drawing.Size(470, 25);
            this.chkbAutoMonitor.TabIndex = 48;
            this.chkbAutoMonitor.Text = "Subscribe to new post automatically for the following days";
            this.chkbAutoMonitor.UseVisualStyleBackColor = true;
            // 
            // chkLoadOnStart
            // 
            this.chkLoadOnStart.AutoSize = true;
            this.chkLoadOnStart.Location = new System.Drawing.Point(6, 64);
            this.chkLoadOnStart.Name = "chkLoadOnStart";
            this.chkLoadOnStart.Size = new System.Drawing.Size(199, 25);
            this.chkLoadOnStart.TabIndex = 47;
            this.chkLoadOnStart.Text = "Load all posts on start";
            this.chkLoadOnStart.UseVisualStyleBackColor = true;
            // 
            // cbLimitTime
            // 
            this.cbLimitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLimitTime.FormattingEnabled = true;
            this.cbLimitTime.Items.AddRange(new object[] {
            "Hours",
            "Days"});
            this.cbLimitTime.Location = new System.Drawing.Point(493, 25);
            this.cbLimitTime.Name = "cbLimitTime";
            this.cbLimitTime.Size = new System.Drawing.Size(104, 28);
            this.cbLimitTime.TabIndex = 2;
            // 
            // nudLimitTime
            // 
            this.nudLimitTime.Location = new System.Drawing.Point(384, 25);
            this.nudLimitTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLimitTime.Name = "nudLimitTime";
            this.nudLimitTime.Size = new System.Drawing.Size(92, 28);
            this.nudLimitTime.TabIndex = 1;
            this.nudLimitTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkbLimitRefresh
            // 
            this.chkbLimitRefresh.AutoSize = true;
            this.chkbLimitRefresh.Location = new System.Drawing.Point(6, 29);
            this.chkbLimitRefresh.Name = "chkbLimitRefresh";
            this.chkbLimitRefresh.Size = new System.Drawing.Size(368, 25);
            this.chkbLimitRefresh.TabIndex = 0;
            this.chkbLimitRefresh.Text = "don\'t refresh when the last refresh was under:";
            this.chkbLimitRefresh.UseVisualStyleBackColor = true;
            // 
            // tptopPosters
            // 
            this.tptopPosters.Controls.Add(this.lstbTopPosters);
            this.tptopPosters.Location = new System.Drawing.Point(4, 25);
            this.tptopPosters.Name = "tptopPosters";
            this.tptopPosters.Padding = new System.Windows.Forms.Padding(3);
            this.tptopPosters.Size = new System.Drawing.Size(999, 234);
            this.tptopPosters.TabIndex = 2;
            this.tptopPosters.Text = "Top Posters";
            this.tptopPosters.UseVisualStyleBackColor = true;
            // 
            // lstbTopPosters
            // 
            this.lstbTopPosters.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstbTopPosters.FormattingEnabled = true;
            this.lstbTopPosters.ItemHeight = 20;
            this.lstbTopPosters.Location = new System.Drawing.Point(3, 3);
            this.lstbTopPosters.Name = "lstbTopPosters";
            this.lstbTopPosters.Size = new System.Drawing.Size(269, 228);
            this.lstbTopPosters.TabIndex = 33;
            this.lstbTopPosters.SelectedIndexChanged += new System.EventHandler(this.lstbTopPosters_SelectedIndexChanged);
            // 
            // txtbRSSName
            // 
            this.txtbRSSName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbRSSName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbRSSName.Location = new System.Drawing.Point(145, -33);
            this.txtbRSSName.Name = "txtbRSSName";
            this.txtbRSSName.Size = new System.Drawing.Size(983, 28);
            this.txtbRSSName.TabIndex = 17;
            this.txtbRSSName.Text = "RSS Name:";
            // 
            // lblRSSURL
            // 
            this.lblRSSURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRSSURL.AutoEllipsis = true;
            this.lblRSSURL.Location = new System.Drawing.Point(143, -61);
            this.lblRSSURL.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblRSSURL.Name = "lblRSSURL";
            this.lblRSSURL.Size = new System.Drawing.Size(986, 22);
            this.lblRSSURL.TabIndex = 7;
            this.lblRSSURL.Text = "RSS URL:";
            // 
            // gbCategories
            // 
            this.gbCategories.Controls.Add(this.chklstbCategories);
            this.gbCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCategories.Location = new System.Drawing.Point(0, 0);
            this.gbCategories.Name = "gbCategories";
            this.gbCategories.Size = new System.Drawing.Size(96, 100);
            this.gbCategories.TabIndex = 0;
            this.gbCategories.TabStop = false;
            this.gbCategories.Text = "Belongs to Categories:";
            // 
            // chklstbCategories
            // 
            this.chklstbCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chklstbCategories.FormattingEnabled = true;
            this.chklstbCategories.Location = new System.Drawing.Point(8, 33);
            this.chklstbCategories.Name = "chklstbCategories";
            this.chklstbCategories.Size = new System.Drawing.Size(333, 211);
            this.chklstbCategories.TabIndex = 0;
            this.chklstbCategories.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstbCategories_ItemCheck);
            // 
            // olvPostsNewsFeed
            // 
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnCreator);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnFrom);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnTitle);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnRead);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnCreated);
            this.olvPostsNewsFeed.AllColumns.Add(this.olvColumnUpdated);
            this.olvPostsNewsFeed.CheckedAspectName = "Read";
            this.olvPostsNewsFeed.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnCreator,
            this.olvColumnFrom,
            this.olvColumnTitle,
            this.olvColumnRead,
            this.olvColumnUpdated});
            this.olvPostsNewsFeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPostsNewsFeed.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olvPostsNewsFeed.FullRowSelect = true;
            this.olvPostsNewsFeed.Location = new System.Drawing.Point(3, 3);
            this.olvPostsNewsFeed.MultiSelect = false;
            this.olvPostsNewsFeed.Name = "olvPostsNewsFeed";
            this.olvPostsNewsFeed.SelectAllOnControlA = false;
            this.olvPostsNewsFeed.ShowGroups = false;
            this.olvPostsNewsFeed.ShowItemCountOnGroups = true;
            this.olvPostsNewsFeed.Size = new System.Drawing.Size(1013, 295);
            this.olvPostsNewsFeed.TabIndex = 30;
            this.olvPostsNewsFeed.TintSortColumn = true;
            this.olvPostsNewsFeed.UseAlternatingBackColors = true;
            this.olvPostsNewsFeed.UseCellFormatEvents = true;
            this.olvPostsNewsFeed.UseCompatibleStateImageBehavior = false;
            this.olvPostsNewsFeed.View = System.Windows.Forms.View.Details;
            this.olvPostsNewsFeed.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPostsNewsFeed.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPostsNewsFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumnCreator
            // 
            this.olvColumnCreator.AspectName = "Belongsto";
            this.olvColumnCreator.IsEditable = false;
            this.olvColumnCreator.MinimumWidth = 120;
            this.olvColumnCreator.Text = "Belongs To";
            this.olvColumnCreator.Width = 120;
            // 
            // olvColumnFrom
            // 
            this.olvColumnFrom.AspectName = "FromStakeHolderName";
            this.olvColumnFrom.MinimumWidth = 75;
            this.olvColumnFrom.Text = "From";
            this.olvColumnFrom.Width = 75;
            // 
            // olvColumnTitle
            // 
            this.olvColumnTitle.AspectName = "Title";
            this.olvColumnTitle.FillsFreeSpace = true;
            this.olvColumnTitle.IsEditable = false;
            this.olvColumnTitle.MinimumWidth = 60;
            this.olvColumnTitle.Text = "Post";
            // 
            // olvColumnRead
            // 
            this.olvColumnRead.AspectName = "Read";
            this.olvColumnRead.CheckBoxes = true;
            this.olvColumnRead.MinimumWidth = 80;
            this.olvColumnRead.Text = "Read?";
            this.olvColumnRead.Width = 80;
            // 
            // olvColumnCreated
            // 
            this.olvColumnCreated.AspectName = "Created";
            this.olvColumnCreated.DisplayIndex = 4;
            this.olvColumnCreated.IsVisible = false;
            this.olvColumnCreated.MinimumWidth = 90;
            this.olvColumnCreated.Text = "Created";
            this.olvColumnCreated.Width = 90;
            // 
            // olvColumnUpdated
            // 
            this.olvColumnUpdated.AspectName = "CreatedOrUpdatedDateLocalized";
            this.olvColumnUpdated.MinimumWidth = 90;
            this.olvColumnUpdated.Text = "Updated";
            this.olvColumnUpdated.Width = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpNewsFeed);
            this.tabControl1.Controls.Add(this.tpWallFeed);
            this.tabControl1.Controls.Add(this.tpStatus);
            this.tabControl1.Controls.Add(this.tpPhotos);
            this.tabControl1.Controls.Add(this.tpLikes);
            this.tabControl1.Controls.Add(this.tpGrouped);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ImageList = this.imglsttpIcons;
            this.tabControl1.Location = new System.Drawing.Point(3, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1027, 344);
            this.tabControl1.TabIndex = 34;
            // 
            // tpNewsFeed
            // 
            this.tpNewsFeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tpNewsFeed.Controls.Add(this.olvPostsNewsFeed);
            this.tpNewsFeed.ImageKey = "fbnewsfeed.jpg";
            this.tpNewsFeed.Location = new System.Drawing.Point(4, 39);
            this.tpNewsFeed.Name = "tpNewsFeed";
            this.tpNewsFeed.Padding = new System.Windows.Forms.Padding(3);
            this.tpNewsFeed.Size = new System.Drawing.Size(1019, 301);
            this.tpNewsFeed.TabIndex = 0;
            this.tpNewsFeed.Text = "News Feed Posts";
            this.tpNewsFeed.UseVisualStyleBackColor = true;
            // 
            // tpWallFeed
            // 
            this.tpWallFeed.Controls.Add(this.olvPostsWallFeed);
            this.tpWallFeed.ImageIndex = 3;
            this.tpWallFeed.Location = new System.Drawing.Point(4, 39);
            this.tpWallFeed.Name = "tpWallFeed";
            this.tpWallFeed.Padding = new System.Windows.Forms.Padding(3);
            this.tpWallFeed.Size = new System.Drawing.Size(1019, 307);
            this.tpWallFeed.TabIndex = 4;
            this.tpWallFeed.Text = "Wall Feed Posts";
            this.tpWallFeed.UseVisualStyleBackColor = true;
            // 
            // olvPostsWallFeed
            // 
            this.olvPostsWallFeed.AllColumns.Add(this.olvColumn19);
            this.olvPostsWallFeed.AllColumns.Add(this.olvColumn20);
            this.olvPostsWallFeed.AllColumns.Add(this.olvColumn21);
            this.olvPostsWallFeed.AllColumns.Add(this.olvColumn22);
            this.olvPostsWallFeed.AllColumns.Add(this.olvColumnCreated);
            this.olvPostsWallFeed.AllColumns.Add(this.olvColumn23);
            this.olvPostsWallFeed.CheckedAspectName = "Read";
            this.olvPostsWallFeed.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn19,
            this.olvColumn20,
            this.olvColumn21,
            this.olvColumn22,
            this.olvColumn23});
            this.olvPostsWallFeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPostsWallFeed.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olvPostsWallFeed.FullRowSelect = true;
            this.olvPostsWallFeed.Location = new System.Drawing.Point(3, 3);
            this.olvPostsWallFeed.MultiSelect = false;
            this.olvPostsWallFeed.Name = "olvPostsWallFeed";
            this.olvPostsWallFeed.SelectAllOnControlA = false;
            this.olvPostsWallFeed.ShowGroups = false;
            this.olvPostsWallFeed.ShowItemCountOnGroups = true;
            this.olvPostsWallFeed.Size = new System.Drawing.Size(1013, 301);
            this.olvPostsWallFeed.TabIndex = 31;
            this.olvPostsWallFeed.UseAlternatingBackColors = true;
            this.olvPostsWallFeed.UseCellFormatEvents = true;
            this.olvPostsWallFeed.UseCompatibleStateImageBehavior = false;
            this.olvPostsWallFeed.View = System.Windows.Forms.View.Details;
            this.olvPostsWallFeed.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPostsWallFeed.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPostsWallFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn19
            // 
            this.olvColumn19.AspectName = "Belongsto";
            this.olvColumn19.IsEditable = false;
            this.olvColumn19.MinimumWidth = 120;
            this.olvColumn19.Text = "Belongs To";
            this.olvColumn19.Width = 120;
            // 
            // olvColumn20
            // 
            this.olvColumn20.AspectName = "FromStakeHolderName";
            this.olvColumn20.MinimumWidth = 75;
            this.olvColumn20.Text = "From";
            this.olvColumn20.Width = 75;
            // 
            // olvColumn21
            // 
            this.olvColumn21.AspectName = "Title";
            this.olvColumn21.FillsFreeSpace = true;
            this.olvColumn21.IsEditable = false;
            this.olvColumn21.MinimumWidth = 60;
            this.olvColumn21.Text = "Post";
            // 
            // olvColumn22
            // 
            this.olvColumn22.AspectName = "Read";
            this.olvColumn22.CheckBoxes = true;
            this.olvColumn22.MinimumWidth = 80;
            this.olvColumn22.Text = "Read?";
            this.olvColumn22.Width = 80;
            // 
            // olvColumn23
            // 
            this.olvColumn23.AspectName = "CreatedOrUpdatedDateLocalized";
            this.olvColumn23.MinimumWidth = 90;
            this.olvColumn23.Text = "Updated";
            this.olvColumn23.Width = 90;
            // 
            // tpStatus
            // 
            this.tpStatus.Controls.Add(this.olvPostsStatuses);
            this.tpStatus.ImageKey = "fbStatuses.jpg";
            this.tpStatus.Location = new System.Drawing.Point(4, 39);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tpStatus.Size = new System.Drawing.Size(1019, 307);
            this.tpStatus.TabIndex = 1;
            this.tpStatus.Text = "Statuses";
            this.tpStatus.UseVisualStyleBackColor = true;
            // 
            // olvPostsStatuses
            // 
            this.olvPostsStatuses.AllColumns.Add(this.olvColumn1);
            this.olvPostsStatuses.AllColumns.Add(this.olvColumn2);
            this.olvPostsStatuses.AllColumns.Add(this.olvColumn3);
            this.olvPostsStatuses.AllColumns.Add(this.olvColumn4);
            this.olvPostsStatuses.AllColumns.Add(this.olvColumn5);
            this.olvPostsStatuses.AllColumns.Add(this.olvColumn6);
            this.olvPostsStatuses.CheckedAspectName = "Read";
            this.olvPostsStatuses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn6});
            this.olvPostsStatuses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPostsStatuses.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olvPostsStatuses.FullRowSelect = true;
            this.olvPostsStatuses.Location = new System.Drawing.Point(3, 3);
            this.olvPostsStatuses.MultiSelect = false;
            this.olvPostsStatuses.Name = "olvPostsStatuses";
            this.olvPostsStatuses.SelectAllOnControlA = false;
            this.olvPostsStatuses.ShowGroups = false;
            this.olvPostsStatuses.ShowItemCountOnGroups = true;
            this.olvPostsStatuses.Size = new System.Drawing.Size(1013, 301);
            this.olvPostsStatuses.TabIndex = 31;
            this.olvPostsStatuses.UseAlternatingBackColors = true;
            this.olvPostsStatuses.UseCellFormatEvents = true;
            this.olvPostsStatuses.UseCompatibleStateImageBehavior = false;
            this.olvPostsStatuses.View = System.Windows.Forms.View.Details;
            this.olvPostsStatuses.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPostsStatuses.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPostsStatuses.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Creator";
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.MinimumWidth = 50;
            this.olvColumn1.Text = "By";
            this.olvColumn1.Width = 50;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "FromStakeHolderName";
            this.olvColumn2.DisplayIndex = 1;
            this.olvColumn2.IsVisible = false;
            this.olvColumn2.MinimumWidth = 75;
            this.olvColumn2.Text = "From";
            this.olvColumn2.Width = 75;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Title";
            this.olvColumn3.FillsFreeSpace = true;
            this.olvColumn3.IsEditable = false;
            this.olvColumn3.MinimumWidth = 60;
            this.olvColumn3.Text = "Post";
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Read";
            this.olvColumn4.CheckBoxes = true;
            this.olvColumn4.MinimumWidth = 80;
            this.olvColumn4.Text = "Read?";
            this.olvColumn4.Width = 80;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Created";
            this.olvColumn5.DisplayIndex = 4;
            this.olvColumn5.IsVisible = false;
            this.olvColumn5.MinimumWidth = 90;
            this.olvColumn5.Text = "Created";
            this.olvColumn5.Width = 90;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "CreatedOrUpdatedDateLocalized";
            this.olvColumn6.MinimumWidth = 90;
            this.olvColumn6.Text = "Updated";
            this.olvColumn6.Width = 90;
            // 
            // tpPhotos
            // 
            this.tpPhotos.Controls.Add(this.olvPostsPhotos);
            this.tpPhotos.ImageKey = "fbimagesborder.jpg";
            this.tpPhotos.Location = new System.Drawing.Point(4, 39);
            this.tpPhotos.Name = "tpPhotos";
            this.tpPhotos.Size = new System.Drawing.Size(1019, 307);
            this.tpPhotos.TabIndex = 2;
            this.tpPhotos.Text = "Photos";
            this.tpPhotos.UseVisualStyleBackColor = true;
            // 
            // olvPostsPhotos
            // 
            this.olvPostsPhotos.AllColumns.Add(this.olvColumn7);
            this.olvPostsPhotos.AllColumns.Add(this.olvColumn8);
            this.olvPostsPhotos.AllColumns.Add(this.olvColumn9);
            this.olvPostsPhotos.AllColumns.Add(this.olvColumn10);
            this.olvPostsPhotos.AllColumns.Add(this.olvColumn11);
            this.olvPostsPhotos.AllColumns.Add(this.olvColumn12);
            this.olvPostsPhotos.CheckedAspectName = "Read";
            this.olvPostsPhotos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9,
            this.olvColumn10,
            this.olvColumn12});
            this.olvPostsPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPostsPhotos.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olvPostsPhotos.FullRowSelect = true;
            this.olvPostsPhotos.Location = new System.Drawing.Point(0, 0);
            this.olvPostsPhotos.MultiSelect = false;
            this.olvPostsPhotos.Name = "olvPostsPhotos";
            this.olvPostsPhotos.SelectAllOnControlA = false;
            this.olvPostsPhotos.ShowGroups = false;
            this.olvPostsPhotos.ShowItemCountOnGroups = true;
            this.olvPostsPhotos.Size = new System.Drawing.Size(1019, 307);
            this.olvPostsPhotos.TabIndex = 31;
            this.olvPostsPhotos.UseAlternatingBackColors = true;
            this.olvPostsPhotos.UseCellFormatEvents = true;
            this.olvPostsPhotos.UseCompatibleStateImageBehavior = false;
            this.olvPostsPhotos.View = System.Windows.Forms.View.Details;
            this.olvPostsPhotos.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPostsPhotos.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPostsPhotos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Creator";
            this.olvColumn7.IsEditable = false;
            this.olvColumn7.MinimumWidth = 50;
            this.olvColumn7.Text = "By";
            this.olvColumn7.Width = 50;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "FromStakeHolderName";
            this.olvColumn8.MinimumWidth = 75;
            this.olvColumn8.Text = "From";
            this.olvColumn8.Width = 75;
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "Title";
            this.olvColumn9.FillsFreeSpace = true;
            this.olvColumn9.IsEditable = false;
            this.olvColumn9.MinimumWidth = 60;
            this.olvColumn9.Text = "Post";
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "Read";
            this.olvColumn10.CheckBoxes = true;
            this.olvColumn10.MinimumWidth = 80;
            this.olvColumn10.Text = "Read?";
            this.olvColumn10.Width = 80;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "Created";
            this.olvColumn11.DisplayIndex = 4;
            this.olvColumn11.IsVisible = false;
            this.olvColumn11.MinimumWidth = 90;
            this.olvColumn11.Text = "Created";
            this.olvColumn11.Width = 90;
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "CreatedOrUpdatedDateLocalized";
            this.olvColumn12.MinimumWidth = 90;
            this.olvColumn12.Text = "Updated";
            this.olvColumn12.Width = 90;
            // 
            // tpLikes
            // 
            this.tpLikes.Controls.Add(this.olvPostsLikes);
            this.tpLikes.ImageKey = "FacebookLikeIcon1.jpg";
            this.tpLikes.Location = new System.Drawing.Point(4, 39);
            this.tpLikes.Name = "tpLikes";
            this.tpLikes.Size = new System.Drawing.Size(1019, 307);
            this.tpLikes.TabIndex = 3;
            this.tpLikes.Text = "Likes";
            this.tpLikes.UseVisualStyleBackColor = true;
            // 
            // olvPostsLikes
            // 
            this.olvPostsLikes.AllColumns.Add(this.olvColumn13);
            this.olvPostsLikes.AllColumns.Add(this.olvColumn14);
            this.olvPostsLikes.AllColumns.Add(this.olvColumn15);
            this.olvPostsLikes.AllColumns.Add(this.olvColumn16);
            this.olvPostsLikes.AllColumns.Add(this.olvColumn17);
            this.olvPostsLikes.AllColumns.Add(this.olvColumn18);
            this.olvPostsLikes.CheckedAspectName = "Read";
            this.olvPostsLikes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn13,
            this.olvColumn15,
            this.olvColumn17});
            this.olvPostsLikes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPostsLikes.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olvPostsLikes.FullRowSelect = true;
            this.olvPostsLikes.Location = new System.Drawing.Point(0, 0);
            this.olvPostsLikes.MultiSelect = false;
            this.olvPostsLikes.Name = "olvPostsLikes";
            this.olvPostsLikes.SelectAllOnControlA = false;
            this.olvPostsLikes.ShowGroups = false;
            this.olvPostsLikes.ShowItemCountOnGroups = true;
            this.olvPostsLikes.Size = new System.Drawing.Size(1019, 307);
            this.olvPostsLikes.TabIndex = 31;
            this.olvPostsLikes.UseAlternatingBackColors = true;
            this.olvPostsLikes.UseCellFormatEvents = true;
            this.olvPostsLikes.UseCompatibleStateImageBehavior = false;
            this.olvPostsLikes.View = System.Windows.Forms.View.Details;
            this.olvPostsLikes.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPostsLikes.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPostsLikes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "Creator";
            this.olvColumn13.IsEditable = false;
            this.olvColumn13.MinimumWidth = 50;
            this.olvColumn13.Text = "By";
            this.olvColumn13.Width = 50;
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = "FromStakeHolderName";
            this.olvColumn14.DisplayIndex = 1;
            this.olvColumn14.IsVisible = false;
            this.olvColumn14.MinimumWidth = 75;
            this.olvColumn14.Text = "From";
            this.olvColumn14.Width = 75;
            // 
            // olvColumn15
            // 
            this.olvColumn15.AspectName = "Title";
            this.olvColumn15.FillsFreeSpace = true;
            this.olvColumn15.IsEditable = false;
            this.olvColumn15.MinimumWidth = 60;
            this.olvColumn15.Text = "Post";
            // 
            // olvColumn16
            // 
            this.olvColumn16.AspectName = "Read";
            this.olvColumn16.CheckBoxes = true;
            this.olvColumn16.DisplayIndex = 3;
            this.olvColumn16.IsVisible = false;
            this.olvColumn16.MinimumWidth = 80;
            this.olvColumn16.Text = "Read?";
            this.olvColumn16.Width = 80;
            // 
            // olvColumn17
            // 
            this.olvColumn17.AspectName = "Created";
            this.olvColumn17.MinimumWidth = 90;
            this.olvColumn17.Text = "Created";
            this.olvColumn17.Width = 90;
            // 
            // olvColumn18
            // 
            this.olvColumn18.AspectName = "Updated";
            this.olvColumn18.DisplayIndex = 4;
            this.olvColumn18.IsVisible = false;
            this.olvColumn18.MinimumWidth = 90;
            this.olvColumn18.Text = "Updated";
            this.olvColumn18.Width = 90;
            // 
            // tpGrouped
            // 
            this.tpGrouped.Controls.Add(this.olvGrouped);
            this.tpGrouped.Controls.Add(this.lstStakeholders);
            this.tpGrouped.Location = new System.Drawing.Point(4, 39);
            this.tpGrouped.Name = "tpGrouped";
            this.tpGrouped.Padding = new System.Windows.Forms.Padding(3);
            this.tpGrouped.Size = new System.Drawing.Size(1019, 307);
            this.tpGrouped.TabIndex = 5;
            this.tpGrouped.Text = "Grouped posts";
            this.tpGrouped.UseVisualStyleBackColor = true;
            // 
            // olvGrouped
            // 
            this.olvGrouped.AllColumns.Add(this.olvColumn24);
            this.olvGrouped.AllColumns.Add(this.olvColumn25);
            this.olvGrouped.AllColumns.Add(this.olvColumn26);
            this.olvGrouped.AllColumns.Add(this.olvColumn27);
            this.olvGrouped.AllColumns.Add(this.olvColumnCreated);
            this.olvGrouped.AllColumns.Add(this.olvColumn28);
            this.olvGrouped.CheckedAspectName = "Read";
            this.olvGrouped.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn24,
            this.olvColumn25,
            this.olvColumn26,
            this.olvColumn27,
            this.olvColumn28});
            this.olvGrouped.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvGrouped.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olvGrouped.FullRowSelect = true;
            this.olvGrouped.Location = new System.Drawing.Point(272, 3);
            this.olvGrouped.MultiSelect = false;
            this.olvGrouped.Name = "olvGrouped";
            this.olvGrouped.SelectAllOnControlA = false;
            this.olvGrouped.ShowGroups = false;
            this.olvGrouped.ShowItemCountOnGroups = true;
            this.olvGrouped.Size = new System.Drawing.Size(744, 301);
            this.olvGrouped.TabIndex = 31;
            this.olvGrouped.TintSortColumn = true;
            this.olvGrouped.UseAlternatingBackColors = true;
            this.olvGrouped.UseCellFormatEvents = true;
            this.olvGrouped.UseCompatibleStateImageBehavior = false;
            this.olvGrouped.View = System.Windows.Forms.View.Details;
            this.olvGrouped.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvGrouped.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvGrouped.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn24
            // 
            this.olvColumn24.AspectName = "Belongsto";
            this.olvColumn24.IsEditable = false;
            this.olvColumn24.MinimumWidth = 120;
            this.olvColumn24.Text = "Belongs To";
            this.olvColumn24.Width = 120;
            // 
            // olvColumn25
            // 
            this.olvColumn25.AspectName = "FromStakeHolderName";
            this.olvColumn25.MinimumWidth = 75;
            this.olvColumn25.Text = "From";
            this.olvColumn25.Width = 75;
            // 
            // olvColumn26
            // 
            this.olvColumn26.AspectName = "Title";
            this.olvColumn26.FillsFreeSpace = true;
            this.olvColumn26.IsEditable = false;
            this.olvColumn26.MinimumWidth = 60;
            this.olvColumn26.Text = "Post";
            // 
            // olvColumn27
            // 
            this.olvColumn27.AspectName = "Read";
            this.olvColumn27.CheckBoxes = true;
            this.olvColumn27.MinimumWidth = 80;
            this.olvColumn27.Text = "Read?";
            this.olvColumn27.Width = 80;
            // 
            // olvColumn28
            // 
            this.olvColumn28.AspectName = "CreatedOrUpdatedDateLocalized";
            this.olvColumn28.MinimumWidth = 90;
            this.olvColumn28.Text = "Updated";
            this.olvColumn28.Width = 90;
            // 
            // lstStakeholders
            // 
            this.lstStakeholders.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstStakeholders.FormattingEnabled = true;
            this.lstStakeholders.ItemHeight = 22;
            this.lstStakeholders.Location = new System.Drawing.Point(3, 3);
            this.lstStakeholders.Name = "lstStakeholders";
            this.lstStakeholders.Size = new System.Drawing.Size(269, 301);
            this.lstStakeholders.TabIndex = 32;
            this.lstStakeholders.SelectedIndexChanged += new System.EventHandler(this.lstStakeholders_SelectedIndexChanged);
            // 
            // imglsttpIcons
            // 
            this.imglsttpIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglsttpIcons.ImageStream")));
            this.imglsttpIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglsttpIcons.Images.SetKeyName(0, "fbimages.jpg");
            this.imglsttpIcons.Images.SetKeyName(1, "fbimagesborder.jpg");
            this.imglsttpIcons.Images.SetKeyName(2, "fbStatuses.jpg");
            this.imglsttpIcons.Images.SetKeyName(3, "fbStatusesborder.jpg");
            this.imglsttpIcons.Images.SetKeyName(4, "facebooklikebuton2.png");
            this.imglsttpIcons.Images.SetKeyName(5, "FacebookLikeIcon1.jpg");
            this.imglsttpIcons.Images.SetKeyName(6, "fbnewsfeed.jpg");
            // 
            // btnReadPosts
            // 
            this.btnReadPosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadPosts.BackgroundImage = global::FBReader.GUI.Properties.Resources.RefreshIconSmall;
            this.btnReadPosts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnReadPosts.Location = new System.Drawing.Point(977, 15);
            this.btnReadPosts.Name = "btnReadPosts";
            this.btnReadPosts.Size = new System.Drawing.Size(48, 42);
            this.btnReadPosts.TabIndex = 36;
            this.btnReadPosts.UseVisualStyleBackColor = true;
            this.btnReadPosts.Click += new System.EventHandler(this.btnReadPosts_Click);
            // 
            // picLoadingRefresh
            // 
            this.picLoadingRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLoadingRefresh.Image = global::FBReader.GUI.Properties.Resources.loading;
            this.picLoadingRefresh.Location = new System.Drawing.Point(941, 22);
            this.picLoadingRefresh.Name = "picLoadingRefresh";
            this.picLoadingRefresh.Size = new System.Drawing.Size(30, 30);
            this.picLoadingRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoadingRefresh.TabIndex = 35;
            this.picLoadingRefresh.TabStop = false;
            this.picLoadingRefresh.Visible = false;
            // 
            // gbStakeHolderInfo
            // 
            this.gbStakeHolderInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStakeHolderInfo.Controls.Add(this.picLoadingRefresh);
            this.gbStakeHolderInfo.Controls.Add(this.btnReadPosts);
            this.gbStakeHolderInfo.Controls.Add(this.tabControl1);
            this.gbStakeHolderInfo.Location = new System.Drawing.Point(1, 346);
            this.gbStakeHolderInfo.Name = "gbStakeHolderInfo";
            this.gbStakeHolderInfo.Size = new System.Drawing.Size(1033, 371);
            this.gbStakeHolderInfo.TabIndex = 37;
            this.gbStakeHolderInfo.TabStop = false;
            this.gbStakeHolderInfo.Text = "Entity Info";
            // 
            // lblbtype
            // 
            this.lblbtype.AutoEllipsis = true;
            this.lblbtype.Location = new System.Drawing.Point(18, 12);
            this.lblbtype.Name = "lblbtype";
            this.lblbtype.Size = new System.Drawing.Size(223, 28);
            this.lblbtype.TabIndex = 39;
            this.lblbtype.Text = "Select User/page/app:";
            // 
            // cbHolders
            // 
            this.cbHolders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHolders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHolders.FormattingEnabled = true;
            this.cbHolders.Location = new System.Drawing.Point(303, 12);
            this.cbHolders.Name = "cbHolders";
            this.cbHolders.Size = new System.Drawing.Size(719, 28);
            this.cbHolders.TabIndex = 38;
            this.cbHolders.SelectedIndexChanged += new System.EventHandler(this.cbHolders_SelectedIndexChanged);
            // 
            // StakeHolderInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 729);
            this.Controls.Add(this.lblbtype);
            this.Controls.Add(this.cbHolders);
            this.Controls.Add(this.gbStakeHolderInfo);
            this.Controls.Add(this.gbFeedInfo);
            this.Font = new System.Drawing.Font("Times New Roman", 10.8F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "StakeHolderInformation";
            this.Text = "Entity Information";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StakeHolderInformation_Load);
            this.gbFeedInfo.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tcEntity.ResumeLayout(false);
            this.tpEntity.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxEntity)).EndInit();
            this.tpupdates.ResumeLayout(false);
            this.tpupdates.PerformLayout();
            this.grpbUpdateInterval.ResumeLayout(false);
            this.grpbUpdateInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubscribe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimitTime)).EndInit();
            this.tptopPosters.ResumeLayout(false);
            this.gbCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsNewsFeed)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpNewsFeed.ResumeLayout(false);
            this.tpWallFeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsWallFeed)).EndInit();
            this.tpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsStatuses)).EndInit();
            this.tpPhotos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsPhotos)).EndInit();
            this.tpLikes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPostsLikes)).EndInit();
            this.tpGrouped.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvGrouped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadingRefresh)).EndInit();
            this.gbStakeHolderInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox gbFeedInfo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtbRSSName;
        private System.Windows.Forms.Label lblRSSURL;
        private System.Windows.Forms.GroupBox gbCategories;
        private System.Windows.Forms.CheckedListBox chklstbCategories;
        private System.Windows.Forms.Label lblFBWEbSite;
        private System.Windows.Forms.Label lblFBLikes;
        private BrightIdeasSoftware.ObjectListView olvPostsNewsFeed;
        private BrightIdeasSoftware.OLVColumn olvColumnCreator;
        private BrightIdeasSoftware.OLVColumn olvColumnFrom;
        private BrightIdeasSoftware.OLVColumn olvColumnTitle;
        private BrightIdeasSoftware.OLVColumn olvColumnRead;
        private BrightIdeasSoftware.OLVColumn olvColumnCreated;
        private BrightIdeasSoftware.OLVColumn olvColumnUpdated;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpNewsFeed;
        private System.Windows.Forms.TabPage tpStatus;
        private System.Windows.Forms.TabPage tpPhotos;
        private System.Windows.Forms.TabPage tpLikes;
        private System.Windows.Forms.ImageList imglsttpIcons;
        private BrightIdeasSoftware.ObjectListView olvPostsStatuses;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.ObjectListView olvPostsPhotos;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private BrightIdeasSoftware.ObjectListView olvPostsLikes;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private BrightIdeasSoftware.OLVColumn olvColumn14;
        private BrightIdeasSoftware.OLVColumn olvColumn15;
        private BrightIdeasSoftware.OLVColumn olvColumn16;
        private BrightIdeasSoftware.OLVColumn olvColumn17;
        private BrightIdeasSoftware.OLVColumn olvColumn18;
        private System.Windows.Forms.TabControl tcEntity;
        private System.Windows.Forms.TabPage tpEntity;
        private System.Windows.Forms.PictureBox pboxEntity;
        private System.Windows.Forms.LinkLabel lnklblFacebook;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Button btnReadPosts;
        private System.Windows.Forms.PictureBox picLoadingRefresh;
        private System.Windows.Forms.GroupBox gbStakeHolderInfo;
        private System.Windows.Forms.Label lblbtype;
        private System.Windows.Forms.ComboBox cbHolders;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnUpdateUserData;
        private System.Windows.Forms.TabPage tpWallFeed;
        private BrightIdeasSoftware.ObjectListView olvPostsWallFeed;
        private BrightIdeasSoftware.OLVColumn olvColumn19;
        private BrightIdeasSoftware.OLVColumn olvColumn20;
        private BrightIdeasSoftware.OLVColumn olvColumn21;
        private BrightIdeasSoftware.OLVColumn olvColumn22;
        private BrightIdeasSoftware.OLVColumn olvColumn23;
        private System.Windows.Forms.TabPage tpGrouped;
        private BrightIdeasSoftware.ObjectListView olvGrouped;
        private BrightIdeasSoftware.OLVColumn olvColumn24;
        private BrightIdeasSoftware.OLVColumn olvColumn25;
        private BrightIdeasSoftware.OLVColumn olvColumn26;
        private BrightIdeasSoftware.OLVColumn olvColumn27;
        private BrightIdeasSoftware.OLVColumn olvColumn28;
        private System.Windows.Forms.ListBox lstStakeholders;
        private System.Windows.Forms.TabPage tpupdates;
        private System.Windows.Forms.GroupBox grpbUpdateInterval;
        private System.Windows.Forms.NumericUpDown nudSubscribe;
        private System.Windows.Forms.CheckBox chkbAutoMonitor;
        private System.Windows.Forms.CheckBox chkLoadOnStart;
        private System.Windows.Forms.ComboBox cbLimitTime;
        private System.Windows.Forms.NumericUpDown nudLimitTime;
        private System.Windows.Forms.CheckBox chkbLimitRefresh;
        private System.Windows.Forms.Button btnLimitRefreshInterval;
        private System.Windows.Forms.CheckBox chkbNotes;
        private System.Windows.Forms.CheckBox chkbLikes;
        private System.Windows.Forms.CheckBox chkbStatus;
        private System.Windows.Forms.CheckBox chkbPhotos;
        private System.Windows.Forms.CheckBox chkbWallFeed;
        private System.Windows.Forms.TabPage tptopPosters;
        private System.Windows.Forms.ListBox lstbTopPosters;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPostTypes;
        private System.Windows.Forms.CheckBox chkbReadMaximum;

    }
}
