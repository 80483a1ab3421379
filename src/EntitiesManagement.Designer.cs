namespace FBReader.GUI
{
    partial class EntitiesManagement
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Users", "appicon.png");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Add Friends", 5);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Refresh items", 4);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Mutual friends", 3);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Non Friends Posts", 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntitiesManagement));
            this.spltcMain = new System.Windows.Forms.SplitContainer();
            this.lvItems = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlRefresh = new System.Windows.Forms.Panel();
            this.grpbUpdateInterval = new System.Windows.Forms.GroupBox();
            this.nudSubscribe = new System.Windows.Forms.NumericUpDown();
            this.chkbAutoMonitor = new System.Windows.Forms.CheckBox();
            this.chkLoadOnStart = new System.Windows.Forms.CheckBox();
            this.btnLimitRefreshInterval = new System.Windows.Forms.Button();
            this.cbLimitTime = new System.Windows.Forms.ComboBox();
            this.nudLimitTime = new System.Windows.Forms.NumericUpDown();
            this.chkbLimitRefresh = new System.Windows.Forms.CheckBox();
            this.dgvStkholdersRefresh = new System.Windows.Forms.DataGridView();
            this.PnlAddNonFriends = new System.Windows.Forms.Panel();
            this.lblNewHolder = new System.Windows.Forms.Label();
            this.btnAddToPrimaryList = new System.Windows.Forms.Button();
            this.txtbOther = new System.Windows.Forms.TextBox();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.btnReadExtended = new System.Windows.Forms.Button();
            this.spltcPosts = new System.Windows.Forms.SplitContainer();
            this.olvNonFriendPosts = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnCreator = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnFrom = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnTitle = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnRead = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCreated = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAddedDate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnLaterRead = new BrightIdeasSoftware.OLVColumn();
            this.webbPostViewer = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnFullScreen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveToHTML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHideshow2 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHTMLAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHTMLAlignCenter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHTMLAlignRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCheckAsRead = new System.Windows.Forms.ToolStripButton();
            this.tsbtnBack = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTranslate = new System.Windows.Forms.ToolStripButton();
            this.pnlFriends = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnRemoveNonFriends = new System.Windows.Forms.Button();
            this.lstbOnList = new System.Windows.Forms.ListBox();
            this.btnGetUsers = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstbAllFriends = new System.Windows.Forms.ListBox();
            this.pnlMutual = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lstbMutualFriends = new System.Windows.Forms.ListBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lstfriend2 = new System.Windows.Forms.ListBox();
            this.btnFindMutualFriends = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lstfriend1 = new System.Windows.Forms.ListBox();
            this.pnlEntities = new System.Windows.Forms.Panel();
            this.gbSelectedStakeHolder = new System.Windows.Forms.GroupBox();
            this.btnResetPosts = new System.Windows.Forms.Button();
            this.btnMarkAllPostsAsRead = new System.Windows.Forms.Button();
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.chkbFavorite = new System.Windows.Forms.CheckBox();
            this.tsCurrentStakeHolder = new System.Windows.Forms.ToolStrip();
            this.tsmiNewsFeed = new System.Windows.Forms.ToolStripButton();
            this.tsmiWallFeed = new System.Windows.Forms.ToolStripButton();
            this.tsmiPhotos = new System.Windows.Forms.ToolStripButton();
            this.tsmiLikes = new System.Windows.Forms.ToolStripButton();
            this.tsmiDeleteEntity = new System.Windows.Forms.ToolStripButton();
            this.tsmiClearData = new System.Windows.Forms.ToolStripButton();
            this.tsbntHideShowPost = new System.Windows.Forms.ToolStripButton();
            this.chkbDisabled = new System.Windows.Forms.CheckBox();
            this.btnSelectUnselect = new System.Windows.Forms.Button();
            this.olvPosts = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstbStekHoldersForCategories = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtbNewCategoryName = new System.Windows.Forms.TextBox();
            this.chklstbCategories = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCategoriesDelete = new System.Windows.Forms.Button();
            this.btnCategoriesAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).BeginInit();
            this.spltcMain.Panel1.SuspendLayout();
            this.spltcMain.Panel2.SuspendLayout();
            this.spltcMain.SuspendLayout();
            this.pnlRefresh.SuspendLayout();
            this.grpbUpdateInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubscribe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStkholdersRefresh)).BeginInit();
            this.PnlAddNonFriends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spltcPosts)).BeginInit();
            this.spltcPosts.Panel1.SuspendLayout();
            this.spltcPosts.Panel2.SuspendLayout();
            this.spltcPosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvNonFriendPosts)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlFriends.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlMutual.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnlEntities.SuspendLayout();
            this.gbSelectedStakeHolder.SuspendLayout();
            this.tsCurrentStakeHolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPosts)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // spltcMain
            // 
            this.spltcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltcMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spltcMain.Location = new System.Drawing.Point(0, 0);
            this.spltcMain.Name = "spltcMain";
            this.spltcMain.Panel1.Controls.Add(this.lvItems);
            this.spltcMain.Panel2.Controls.Add(this.pnlRefresh);
            this.spltcMain.Panel2.Controls.Add(this.PnlAddNonFriends);
            this.spltcMain.Panel2.Controls.Add(this.pnlFriends);
            this.spltcMain.Panel2.Controls.Add(this.pnlMutual);
            this.spltcMain.Panel2.Controls.Add(this.pnlEntities);
            this.spltcMain.Size = new System.Drawing.Size(1244, 772);
            this.spltcMain.SplitterDistance = 135;
            this.spltcMain.TabIndex = 0;
            // 
            // lvItems
            // 
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
            this.lvItems.LargeImageList = this.imageList1;
            this.lvItems.Location = new System.Drawing.Point(0, 0);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(135, 772);
            this.lvItems.TabIndex = 22;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "appicon.png");
            this.imageList1.Images.SetKeyName(1, "rsscategories.jpg");
            this.imageList1.Images.SetKeyName(2, "fbperson.jpg");
            this.imageList1.Images.SetKeyName(3, "fbstatusonfriend32.gif");
            this.imageList1.Images.SetKeyName(4, "refresh.gif");
            this.imageList1.Images.SetKeyName(5, "fbuser64x64.png");
            // 
            // pnlRefresh
            // 
            this.pnlRefresh.Controls.Add(this.grpbUpdateInterval);
            this.pnlRefresh.Controls.Add(this.dgvStkholdersRefresh);
            this.pnlRefresh.Location = new System.Drawing.Point(170, 28);
            this.pnlRefresh.Name = "pnlRefresh";
            this.pnlRefresh.Size = new System.Drawing.Size(927, 485);
            this.pnlRefresh.TabIndex = 6;
            this.pnlRefresh.Visible = false;
            // 
            // grpbUpdateInterval
            // 
            this.grpbUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbUpdateInterval.Controls.Add(this.nudSubscribe);
            this.grpbUpdateInterval.Controls.Add(this.chkbAutoMonitor);
            this.grpbUpdateInterval.Controls.Add(this.chkLoadOnStart);
            this.grpbUpdateInterval.Controls.Add(this.btnLimitRefreshInterval);
            this.grpbUpdateInterval.Controls.Add(this.cbLimitTime);
            this.grpbUpdateInterval.Controls.Add(this.nudLimitTime);
            this.grpbUpdateInterval.Controls.Add(this.chkbLimitRefresh);
            this.grpbUpdateInterval.Location = new System.Drawing.Point(3, 352);
            this.grpbUpdateInterval.Name = "grpbUpdateInterval";
            this.grpbUpdateInterval.Size = new System.Drawing.Size(920, 126);
            this.grpbUpdateInterval.TabIndex = 1;
            this.grpbUpdateInterval.TabStop = false;
            this.grpbUpdateInterval.Text = "Limit refresh interval";
            // 
            // nudSubscribe
            // 
            this.nudSubscribe.Location = new System.Drawing.Point(540, 90);
            this.nudSubscribe.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSubscribe.Name = "nudSubscribe";
            this.nudSubscribe.Size = new System.Drawing.Size(92, 30);
            this.nudSubscribe.TabIndex = 49;
            this.nudSubscribe.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSubscribe.ValueChanged += new System.EventHandler(this.nudSubscribe_ValueChanged);
            // 
            // chkbAutoMonitor
            // 
            this.chkbAutoMonitor.AutoSize = true;
            this.chkbAutoMonitor.Location = new System.Drawing.Point(6, 94);
            this.chkbAutoMonitor.Name = "chkbAutoMonitor";
            this.chkbAutoMonitor.Size = new System.Drawing.Size(497, 26);
            this.chkbAutoMonitor.TabIndex = 48;
            this.chkbAutoMonitor.Text = "Subscribe to new post automatically for the following days";
            this.chkbAutoMonitor.UseVisualStyleBackColor = true;
            // 
            // chkLoadOnStart
            // 
            this.chkLoadOnStart.AutoSize = true;
            this.chkLoadOnStart.Location = new System.Drawing.Point(6, 64);
            this.chkLoadOnStart.Name = "chkLoadOnStart";
            this.chkLoadOnStart.Size = new System.Drawing.Size(207, 26);
            this.chkLoadOnStart.TabIndex = 47;
            this.chkLoadOnStart.Text = "Load all posts on start";
            this.chkLoadOnStart.UseVisualStyleBackColor = true;
            // 
            // btnLimitRefreshInterval
            // 
            this.btnLimitRefreshInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimitRefreshInterval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLimitRefreshInterval.Location = new System.Drawing.Point(786, 37);
            this.btnLimitRefreshInterval.Name = "btnLimitRefreshInterval";
            this.btnLimitRefreshInterval.Size = new System.Drawing.Size(128, 42);
            this.btnLimitRefreshInterval.TabIndex = 46;
            this.btnLimitRefreshInterval.Text = "Save";
            this.btnLimitRefreshInterval.UseVisualStyleBackColor = true;
            this.btnLimitRefreshInterval.Click += new System.EventHandler(this.btnLimitRefreshInterval_Click);
            // 
            // cbLimitTime
            // 
            this.cbLimitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLimitTime.FormattingEnabled = true;
            this.cbLimitTime.Items.AddRange(new object[] {
            "Hours",
            "Days"});
            this.cbLimitTime.Location = new System.Drawing.Point(530, 25);
            this.cbLimitTime.Name = "cbLimitTime";
            this.cbLimitTime.Size = new System.Drawing.Size(104, 30);
            this.cbLimitTime.TabIndex = 2;
            // 
            // nudLimitTime
            // 
            this.nudLimitTime.Location = new System.Drawing.Point(421, 25);
            this.nudLimitTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLimitTime.Name = "nudLimitTime";
            this.nudLimitTime.Size = new System.Drawing.Size(92, 30);
            this.nudLimitTime.TabIndex = 1;
            this.nudLimitTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLimitTime.ValueChanged += new System.EventHandler(this.nudLimitTime_ValueChanged);
            // 
            // chkbLimitRefresh
            // 
            this.chkbLimitRefresh.AutoSize = true;
            this.chkbLimitRefresh.Location = new System.Drawing.Point(6, 29);
            this.chkbLimitRefresh.Name = "chkbLimitRefresh";
            this.chkbLimitRefresh.Size = new System.Drawing.Size(390, 26);
            this.chkbLimitRefresh.TabIndex = 0;
            this.chkbLimitRefresh.Text = "don\'t refresh when the last refresh was under:";
            this.chkbLimitRefresh.UseVisualStyleBackColor = true;
            // 
            // dgvStkholdersRefresh
            // 
            this.dgvStkholdersRefresh.AllowUserToAddRows = false;
            this.dgvStkholdersRefresh.AllowUserToDeleteRows = false;
            this.dgvStkholdersRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStkholdersRefresh.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvStkholdersRefresh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStkholdersRefresh.Location = new System.Drawing.Point(0, 0);
            this.dgvStkholdersRefresh.Name = "dgvStkholdersRefresh";
            this.dgvStkholdersRefresh.RowTemplate.Height = 24;
            this.dgvStkholdersRefresh.Size = new System.Drawing.Size(927, 349);
            this.dgvStkholdersRefresh.TabIndex = 0;
            this.dgvStkholdersRefresh.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvStkholdersRefresh_DataBindingComplete);
            this.dgvStkholdersRefresh.SelectionChanged += new System.EventHandler(this.dgvStkholdersRefresh_SelectionChanged);
            // 
            // PnlAddNonFriends
            // 
            this.PnlAddNonFriends.Controls.Add(this.lblNewHolder);
            this.PnlAddNonFriends.Controls.Add(this.btnAddToPrimaryList);
            this.PnlAddNonFriends.Controls.Add(this.txtbOther);
            this.PnlAddNonFriends.Controls.Add(this.picLoading);
            this.PnlAddNonFriends.Controls.Add(this.btnReadExtended);
            this.PnlAddNonFriends.Controls.Add(this.spltcPosts);
            this.PnlAddNonFriends.Location = new System.Drawing.Point(82, 13);
            this.PnlAddNonFriends.Name = "PnlAddNonFriends";
            this.PnlAddNonFriends.Size = new System.Drawing.Size(931, 587);
            this.PnlAddNonFriends.TabIndex = 5;
            // 
            // lblNewHolder
            // 
            this.lblNewHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewHolder.AutoEllipsis = true;
            this.lblNewHolder.Location = new System.Drawing.Point(199, 72);
            this.lblNewHolder.Name = "lblNewHolder";
            this.lblNewHolder.Size = new System.Drawing.Size(606, 36);
            this.lblNewHolder.TabIndex = 24;
            // 
            // btnAddToPrimaryList
            // 
            this.btnAddToPrimaryList.Location = new System.Drawing.Point(9, 65);
            this.btnAddToPrimaryList.Name = "btnAddToPrimaryList";
            this.btnAddToPrimaryList.Size = new System.Drawing.Size(177, 50);
            this.btnAddToPrimaryList.TabIndex = 23;
            this.btnAddToPrimaryList.Text = "Add to list";
            this.btnAddToPrimaryList.UseVisualStyleBackColor = true;
            this.btnAddToPrimaryList.Click += new System.EventHandler(this.btnAddToPrimaryList_Click);
            // 
            // txtbOther
            // 
            this.txtbOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbOther.Location = new System.Drawing.Point(10, 27);
            this.txtbOther.Name = "txtbOther";
            this.txtbOther.Size = new System.Drawing.Size(795, 30);
            this.txtbOther.TabIndex = 22;
            this.txtbOther.Text = "Enter User /Page ID";
            this.txtbOther.Click += new System.EventHandler(this.txtbOther_Click);
            this.txtbOther.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbOther_KeyPress);
            // 
            // picLoading
            // 
            this.picLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLoading.Image = global::FBReader.GUI.Properties.Resources.loading;
            this.picLoading.Location = new System.Drawing.Point(811, 27);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(30, 30);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoading.TabIndex = 21;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // btnReadExtended
            // 
            this.btnReadExtended.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadExtended.Image = global::FBReader.GUI.Properties.Resources.refresh;
            this.btnReadExtended.Location = new System.Drawing.Point(847, 9);
            this.btnReadExtended.Name = "btnReadExtended";
            this.btnReadExtended.Size = new System.Drawing.Size(70, 64);
            this.btnReadExtended.TabIndex = 20;
            this.btnReadExtended.UseVisualStyleBackColor = true;
            this.btnReadExtended.Click += new System.EventHandler(this.btnReadExtended_Click);
            // 
            // spltcPosts
            // 
            this.spltcPosts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spltcPosts.Location = new System.Drawing.Point(6, 121);
            this.spltcPosts.Margin = new System.Windows.Forms.Padding(6);
            this.spltcPosts.Name = "spltcPosts";
            this.spltcPosts.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spltcPosts.Panel1.AutoScroll = true;
            this.spltcPosts.Panel1.Controls.Add(this.olvNonFriendPosts);
            this.spltcPosts.Panel1MinSize = 0;
            this.spltcPosts.Panel2.AutoScroll = true;
            this.spltcPosts.Panel2.Controls.Add(this.webbPostViewer);
            this.spltcPosts.Panel2.Controls.Add(this.toolStrip1);
            this.spltcPosts.Panel2MinSize = 0;
            this.spltcPosts.Size = new System.Drawing.Size(919, 459);
            this.spltcPosts.SplitterDistance = 238;
            this.spltcPosts.SplitterWidth = 8;
            this.spltcPosts.TabIndex = 19;
            // 
            // olvNonFriendPosts
            // 
            this.olvNonFriendPosts.AllColumns.Add(this.olvColumnCreator);
            this.olvNonFriendPosts.AllColumns.Add(this.olvColumnFrom);
            this.olvNonFriendPosts.AllColumns.Add(this.olvColumnTitle);
            this.olvNonFriendPosts.AllColumns.Add(this.olvColumnRead);
            this.olvNonFriendPosts.AllColumns.Add(this.olvColumnCreated);
            this.olvNonFriendPosts.AllColumns.Add(this.olvColumnAddedDate);
            this.olvNonFriendPosts.AllColumns.Add(this.olvColumnLaterRead);
            this.olvNonFriendPosts.CheckedAspectName = "Read";
            this.olvNonFriendPosts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnCreator,
            this.olvColumnFrom,
            this.olvColumnTitle,
            this.olvColumnRead,
            this.olvColumnCreated,
            this.olvColumnAddedDate,
            this.olvColumnLaterRead});
            this.olvNonFriendPosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvNonFriendPosts.FullRowSelect = true;
            this.olvNonFriendPosts.Location = new System.Drawing.Point(0, 0);
            this.olvNonFriendPosts.MultiSelect = false;
            this.olvNonFriendPosts.Name = "olvNonFriendPosts";
            this.olvNonFriendPosts.SelectAllOnControlA = false;
            this.olvNonFriendPosts.ShowGroups = false;
            this.olvNonFriendPosts.ShowItemCountOnGroups = true;
            this.olvNonFriendPosts.Size = new System.Drawing.Size(919, 238);
            this.olvNonFriendPosts.TabIndex = 29;
            this.olvNonFriendPosts.UseAlternatingBackColors = true;
            this.olvNonFriendPosts.UseCellFormatEvents = true;
            this.olvNonFriendPosts.UseCompatibleStateImageBehavior = false;
            this.olvNonFriendPosts.View = System.Windows.Forms.View.Details;
            this.olvNonFriendPosts.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvNonFriendPosts_FormatCell);
            this.olvNonFriendPosts.SelectedIndexChanged += new System.EventHandler(this.olvNonFriendPosts_SelectedIndexChanged);
            this.olvNonFriendPosts.DoubleClick += new System.EventHandler(this.olvNonFriendPosts_DoubleClick);
            this.olvNonFriendPosts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvNonFriendPosts_KeyPress);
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
            this.olvColumnCreated.Text = "Created";
            this.olvColumnCreated.Width = 91;
            // 
            // olvColumnAddedDate
            // 
            this.olvColumnAddedDate.AspectName = "AddedDate";
            this.olvColumnAddedDate.Text = "Added Date";
            this.olvColumnAddedDate.Width = 144;
            // 
            // olvColumnLaterRead
            // 
            this.olvColumnLaterRead.AspectName = "FollowUp";
            this.olvColumnLaterRead.CheckBoxes = true;
            this.olvColumnLaterRead.MinimumWidth = 115;
            this.olvColumnLaterRead.Text = "Later Read?";
            this.olvColumnLaterRead.Width = 116;
            // 
            // webbPostViewer
            // 
            this.webbPostViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbPostViewer.Location = new System.Drawing.Point(0, 39);
            this.webbPostViewer.Margin = new System.Windows.Forms.Padding(4);
            this.webbPostViewer.MinimumSize = new System.Drawing.Size(28, 28);
            this.webbPostViewer.Name = "webbPostViewer";
            this.webbPostViewer.ScriptErrorsSuppressed = true;
            this.webbPostViewer.Size = new System.Drawing.Size(919, 174);
            this.webbPostViewer.TabIndex = 1;
            this.webbPostViewer.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webbPostViewer_DocumentCompleted);
            this.webbPostViewer.NewWindow += new System.ComponentModel.CancelEventHandler(this.webbPostViewer_NewWindow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFullScreen,
            this.tsbtnSaveToHTML,
            this.toolStripSeparator1,
            this.tsbtnHideshow2,
            this.tsbtnHTMLAlignLeft,
            this.tsbtnHTMLAlignCenter,
            this.tsbtnHTMLAlignRight,
            this.toolStripSeparator3,
            this.tsbtnCheckAsRead,
            this.tsbtnBack,
            this.tsbtnNext,
            this.toolStripSeparator2,
            this.tsbtnComments,
            this.tsbtnSaveComments,
            this.tsbtnTranslate});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(919, 39);
            this.toolStrip1.TabIndex = 24;
            this.toolStrip1.Text = "Current Posts";
            // 
            // tsbtnFullScreen
            // 
            this.tsbtnFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFullScreen.Image = global::FBReader.GUI.Properties.Resources.windowfullscreen;
            this.tsbtnFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFullScreen.Name = "tsbtnFullScreen";
            this.tsbtnFullScreen.Size = new System.Drawing.Size(36, 36);
            this.tsbtnFullScreen.Text = "Full Screen";
            this.tsbtnFullScreen.Click += new System.EventHandler(this.tsbtnFullScreen_Click);
            // 
            // tsbtnSaveToHTML
            // 
            this.tsbtnSaveToHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveToHTML.Image = global::FBReader.GUI.Properties.Resources.htmliconsmall;
            this.tsbtnSaveToHTML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveToHTML.Name = "tsbtnSaveToHTML";
            this.tsbtnSaveToHTML.Size = new System.Drawing.Size(36, 36);
            this.tsbtnSaveToHTML.Text = "Save post to HTML file";
            this.tsbtnSaveToHTML.Click += new System.EventHandler(this.tsbtnSaveToHTML_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHideshow2
            // 
            this.tsbtnHideshow2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnHideshow2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHideshow2.Image = global::FBReader.GUI.Properties.Resources.buttonOn;
            this.tsbtnHideshow2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHideshow2.Name = "tsbtnHideshow2";
            this.tsbtnHideshow2.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHideshow2.Text = "Hide Post O Main Screen";
            this.tsbtnHideshow2.Click += new System.EventHandler(this.tsbtnHideshow2_Click);
            // 
            // tsbtnHTMLAlignLeft
            // 
            this.tsbtnHTMLAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignLeft.Image")));
            this.tsbtnHTMLAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tsbtnHTMLAlignLeft.Name = "tsbtnHTMLAlignLeft";
            this.tsbtnHTMLAlignLeft.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignLeft.Text = "Align all the text to the left";
            this.tsbtnHTMLAlignLeft.Click += new System.EventHandler(this.tsbtnHTMLAlignments);
            // 
            // tsbtnHTMLAlignCenter
            // 
            this.tsbtnHTMLAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignCenter.Image")));
            this.tsbtnHTMLAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tsbtnHTMLAlignCenter.Name = "tsbtnHTMLAlignCenter";
            this.tsbtnHTMLAlignCenter.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignCenter.Text = "Align all the text to the center";
            this.tsbtnHTMLAlignCenter.Click += new System.EventHandler(this.tsbtnHTMLAlignments);
            // 
            // tsbtnHTMLAlignRight
            // 
            this.tsbtnHTMLAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHTMLAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHTMLAlignRight.Image")));
            this.tsbtnHTMLAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHTMLAlignRight.Margin = new System.Windows.Forms.Padding(0);
            this.tsbtnHTMLAlignRight.Name = "tsbtnHTMLAlignRight";
            this.tsbtnHTMLAlignRight.Size = new System.Drawing.Size(36, 39);
            this.tsbtnHTMLAlignRight.Text = "Align all the text to the right";
            this.tsbtnHTMLAlignRight.Click += new System.EventHandler(this.tsbtnHTMLAlignments);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnCheckAsRead
            // 
            this.tsbtnCheckAsRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCheckAsRead.Image = global::FBReader.GUI.Properties.Resources.CheckedIcon;
            this.tsbtnCheckAsRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCheckAsRead.Name = "tsbtnCheckAsRead";
            this.tsbtnCheckAsRead.Size = new System.Drawing.Size(36, 36);
            this.tsbtnCheckAsRead.Text = "Checked post as read";
            this.tsbtnCheckAsRead.Click += new System.EventHandler(this.tsbtnCheckAsRead_Click);
            // 
            // tsbtnBack
            // 
            this.tsbtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnBack.Image = global::FBReader.GUI.Properties.Resources.arrow1;
            this.tsbtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnBack.Name = "tsbtnBack";
            this.tsbtnBack.Size = new System.Drawing.Size(36, 36);
            this.tsbtnBack.Text = "Back";
            this.tsbtnBack.Click += new System.EventHandler(this.tsbtnBack_Click);
            // 
            // tsbtnNext
            // 
            this.tsbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnNext.Image = global::FBReader.GUI.Properties.Resources.arrow2;
            this.tsbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNext.Name = "tsbtnNext";
            this.tsbtnNext.Size = new System.Drawing.Size(36, 36);
            this.tsbtnNext.Text = "Next Post";
            this.tsbtnNext.Click += new System.EventHandler(this.tsbtnNext_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnComments
            // 
            this.tsbtnComments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnComments.Image = global::FBReader.GUI.Properties.Resources.fbcomments;
            this.tsbtnComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnComments.Name = "tsbtnComments";
            this.tsbtnComments.Size = new System.Drawing.Size(36, 36);
            this.tsbtnComments.Text = "Read Post Comments from Facebook";
            this.tsbtnComments.Click += new System.EventHandler(this.tsbtnComments_Click);
            // 
            // tsbtnSaveComments
            // 
            this.tsbtnSaveComments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveComments.Image = global::FBReader.GUI.Properties.Resources.fbcommentsSave;
            this.tsbtnSaveComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveComments.Name = "tsbtnSaveComments";
            this.tsbtnSaveComments.Size = new System.Drawing.Size(36, 36);
            this.tsbtnSaveComments.Text = "Save Comments with post";
            this.tsbtnSaveComments.Visible = false;
            this.tsbtnSaveComments.Click += new System.EventHandler(this.tsbtnSaveComments_Click);
            // 
            // tsbtnTranslate
            // 
            this.tsbtnTranslate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTranslate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTranslate.Image")));
            this.tsbtnTranslate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTranslate.Name = "tsbtnTranslate";
            this.tsbtnTranslate.Size = new System.Drawing.Size(36, 36);
            this.tsbtnTranslate.Text = "toolStripButton1";
            this.tsbtnTranslate.Click += new System.EventHandler(this.tsbtnTranslate_Click);
            // 
            // pnlFriends
            // 
            this.pnlFriends.Controls.Add(this.groupBox4);
            this.pnlFriends.Controls.Add(this.btnGetUsers);
            this.pnlFriends.Controls.Add(this.groupBox3);
            this.pnlFriends.Location = new System.Drawing.Point(13, 75);
            this.pnlFriends.Name = "pnlFriends";
            this.pnlFriends.Size = new System.Drawing.Size(948, 680);
            this.pnlFriends.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.btnRemoveNonFriends);
            this.groupBox4.Controls.Add(this.lstbOnList);
            this.groupBox4.Location = new System.Drawing.Point(424, 56);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 605);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "On List";
            // 
            // btnRemoveNonFriends
            // 
            this.btnRemoveNonFriends.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRemoveNonFriends.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRemoveNonFriends.Enabled = false;
            this.btnRemoveNonFriends.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveNonFriends.Location = new System.Drawing.Point(3, 563);
            this.btnRemoveNonFriends.Name = "btnRemoveNonFriends";
            this.btnRemoveNonFriends.Size = new System.Drawing.Size(394, 39);
            this.btnRemoveNonFriends.TabIndex = 7;
            this.btnRemoveNonFriends.Text = "remove non friends from list";
            this.btnRemoveNonFriends.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRemoveNonFriends.UseVisualStyleBackColor = true;
            this.btnRemoveNonFriends.Click += new System.EventHandler(this.btnRemoveNonFriends_Click);
            // 
            // lstbOnList
            // 
            this.lstbOnList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbOnList.FormattingEnabled = true;
            this.lstbOnList.ItemHeight = 22;
            this.lstbOnList.Location = new System.Drawing.Point(6, 25);
            this.lstbOnList.Name = "lstbOnList";
            this.lstbOnList.Size = new System.Drawing.Size(388, 532);
            this.lstbOnList.TabIndex = 0;
            // 
            // btnGetUsers
            // 
            this.btnGetUsers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnGetUsers.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGetUsers.Location = new System.Drawing.Point(10, 5);
            this.btnGetUsers.Name = "btnGetUsers";
            this.btnGetUsers.Size = new System.Drawing.Size(395, 45);
            this.btnGetUsers.TabIndex = 4;
            this.btnGetUsers.Text = "Read all your friends";
            this.btnGetUsers.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnGetUsers.UseVisualStyleBackColor = true;
            this.btnGetUsers.Click += new System.EventHandler(this.btnGetUsers_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.btnAdd);
            this.groupBox3.Controls.Add(this.lstbAllFriends);
            this.groupBox3.Location = new System.Drawing.Point(8, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 605);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "All Friends";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(3, 563);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(394, 39);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add Selected User to list";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstbAllFriends
            // 
            this.lstbAllFriends.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbAllFriends.FormattingEnabled = true;
            this.lstbAllFriends.ItemHeight = 22;
            this.lstbAllFriends.Location = new System.Drawing.Point(6, 25);
            this.lstbAllFriends.Name = "lstbAllFriends";
            this.lstbAllFriends.Size = new System.Drawing.Size(388, 532);
            this.lstbAllFriends.TabIndex = 0;
            this.lstbAllFriends.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstbAllFriends_DrawItem);
            // 
            // pnlMutual
            // 
            this.pnlMutual.Controls.Add(this.groupBox7);
            this.pnlMutual.Controls.Add(this.button2);
            this.pnlMutual.Controls.Add(this.groupBox5);
            this.pnlMutual.Controls.Add(this.btnFindMutualFriends);
            this.pnlMutual.Controls.Add(this.groupBox6);
            this.pnlMutual.Location = new System.Drawing.Point(0, 3);
            this.pnlMutual.Name = "pnlMutual";
            this.pnlMutual.Size = new System.Drawing.Size(837, 642);
            this.pnlMutual.TabIndex = 5;
            this.pnlMutual.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.lstbMutualFriends);
            this.groupBox7.Location = new System.Drawing.Point(10, 371);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(703, 257);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Mutual Friends";
            // 
            // lstbMutualFriends
            // 
            this.lstbMutualFriends.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbMutualFriends.FormattingEnabled = true;
            this.lstbMutualFriends.ItemHeight = 22;
            this.lstbMutualFriends.Location = new System.Drawing.Point(6, 23);
            this.lstbMutualFriends.Name = "lstbMutualFriends";
            this.lstbMutualFriends.Size = new System.Drawing.Size(691, 202);
            this.lstbMutualFriends.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(10, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(395, 45);
            this.button2.TabIndex = 6;
            this.button2.Text = "Read all your friends";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnGetUsers_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lstfriend2);
            this.groupBox5.Location = new System.Drawing.Point(424, 61);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(400, 241);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Friend 2";
            // 
            // lstfriend2
            // 
            this.lstfriend2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstfriend2.FormattingEnabled = true;
            this.lstfriend2.ItemHeight = 22;
            this.lstfriend2.Location = new System.Drawing.Point(6, 25);
            this.lstfriend2.Name = "lstfriend2";
            this.lstfriend2.Size = new System.Drawing.Size(388, 202);
            this.lstfriend2.TabIndex = 0;
            // 
            // btnFindMutualFriends
            // 
            this.btnFindMutualFriends.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFindMutualFriends.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindMutualFriends.Location = new System.Drawing.Point(212, 311);
            this.btnFindMutualFriends.Name = "btnFindMutualFriends";
            this.btnFindMutualFriends.Size = new System.Drawing.Size(395, 45);
            this.btnFindMutualFriends.TabIndex = 4;
            this.btnFindMutualFriends.Text = "Find Mutual Friends";
            this.btnFindMutualFriends.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnFindMutualFriends.UseVisualStyleBackColor = true;
            this.btnFindMutualFriends.Click += new System.EventHandler(this.btnFindMutualFriends_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lstfriend1);
            this.groupBox6.Location = new System.Drawing.Point(8, 61);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(400, 241);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Friend 1";
            // 
            // lstfriend1
            // 
            this.lstfriend1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstfriend1.FormattingEnabled = true;
            this.lstfriend1.ItemHeight = 22;
            this.lstfriend1.Location = new System.Drawing.Point(6, 25);
            this.lstfriend1.Name = "lstfriend1";
            this.lstfriend1.Size = new System.Drawing.Size(388, 202);
            this.lstfriend1.TabIndex = 0;
            // 
            // pnlEntities
            // 
            this.pnlEntities.Controls.Add(this.gbSelectedStakeHolder);
            this.pnlEntities.Controls.Add(this.panel1);
            this.pnlEntities.Location = new System.Drawing.Point(23, 24);
            this.pnlEntities.Name = "pnlEntities";
            this.pnlEntities.Size = new System.Drawing.Size(1030, 694);
            this.pnlEntities.TabIndex = 3;
            // 
            // gbSelectedStakeHolder
            // 
            this.gbSelectedStakeHolder.Controls.Add(this.btnResetPosts);
            this.gbSelectedStakeHolder.Controls.Add(this.btnMarkAllPostsAsRead);
            this.gbSelectedStakeHolder.Controls.Add(this.btnDeleteSelected);
            this.gbSelectedStakeHolder.Controls.Add(this.chkbFavorite);
            this.gbSelectedStakeHolder.Controls.Add(this.tsCurrentStakeHolder);
            this.gbSelectedStakeHolder.Controls.Add(this.chkbDisabled);
            this.gbSelectedStakeHolder.Controls.Add(this.btnSelectUnselect);
            this.gbSelectedStakeHolder.Controls.Add(this.olvPosts);
            this.gbSelectedStakeHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSelectedStakeHolder.Location = new System.Drawing.Point(0, 315);
            this.gbSelectedStakeHolder.Name = "gbSelectedStakeHolder";
            this.gbSelectedStakeHolder.Size = new System.Drawing.Size(1030, 379);
            this.gbSelectedStakeHolder.TabIndex = 24;
            this.gbSelectedStakeHolder.TabStop = false;
            // 
            // btnResetPosts
            // 
            this.btnResetPosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetPosts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnResetPosts.Image = global::FBReader.GUI.Properties.Resources.x;
            this.btnResetPosts.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetPosts.Location = new System.Drawing.Point(796, 95);
            this.btnResetPosts.Name = "btnResetPosts";
            this.btnResetPosts.Size = new System.Drawing.Size(234, 42);
            this.btnResetPosts.TabIndex = 47;
            this.btnResetPosts.Text = "reset everyone\'s posts";
            this.btnResetPosts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetPosts.UseVisualStyleBackColor = true;
            this.btnResetPosts.Click += new System.EventHandler(this.btnResetPosts_Click);
            // 
            // btnMarkAllPostsAsRead
            // 
            this.btnMarkAllPostsAsRead.Location = new System.Drawing.Point(184, 183);
            this.btnMarkAllPostsAsRead.Margin = new System.Windows.Forms.Padding(6);
            this.btnMarkAllPostsAsRead.Name = "btnMarkAllPostsAsRead";
            this.btnMarkAllPostsAsRead.Size = new System.Drawing.Size(213, 42);
            this.btnMarkAllPostsAsRead.TabIndex = 46;
            this.btnMarkAllPostsAsRead.Text = "Mark all posts as read";
            this.btnMarkAllPostsAsRead.UseVisualStyleBackColor = true;
            this.btnMarkAllPostsAsRead.Click += new System.EventHandler(this.btnMarkAllPostsAsRead_Click);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteSelected.Enabled = false;
            this.btnDeleteSelected.Location = new System.Drawing.Point(802, 183);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(228, 42);
            this.btnDeleteSelected.TabIndex = 45;
            this.btnDeleteSelected.Text = "Delete Selected Posts";
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // chkbFavorite
            // 
            this.chkbFavorite.AutoEllipsis = true;
            this.chkbFavorite.Location = new System.Drawing.Point(7, 142);
            this.chkbFavorite.Margin = new System.Windows.Forms.Padding(4);
            this.chkbFavorite.Name = "chkbFavorite";
            this.chkbFavorite.Size = new System.Drawing.Size(328, 32);
            this.chkbFavorite.TabIndex = 44;
            this.chkbFavorite.Text = "In Favorite group?";
            this.chkbFavorite.UseVisualStyleBackColor = true;
            this.chkbFavorite.Click += new System.EventHandler(this.chkbFavorite_Click);
            // 
            // tsCurrentStakeHolder
            // 
            this.tsCurrentStakeHolder.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.tsCurrentStakeHolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewsFeed,
            this.tsmiWallFeed,
            this.tsmiPhotos,
            this.tsmiLikes,
            this.tsmiDeleteEntity,
            this.tsmiClearData,
            this.tsbntHideShowPost});
            this.tsCurrentStakeHolder.Location = new System.Drawing.Point(3, 26);
            this.tsCurrentStakeHolder.Name = "tsCurrentStakeHolder";
            this.tsCurrentStakeHolder.Size = new System.Drawing.Size(1024, 67);
            this.tsCurrentStakeHolder.TabIndex = 43;
            this.tsCurrentStakeHolder.Text = "Current Posts";
            // 
            // tsmiNewsFeed
            // 
            this.tsmiNewsFeed.Image = global::FBReader.GUI.Properties.Resources.fbnewsfeed;
            this.tsmiNewsFeed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiNewsFeed.Name = "tsmiNewsFeed";
            this.tsmiNewsFeed.Size = new System.Drawing.Size(160, 64);
            this.tsmiNewsFeed.Text = "Load News Feed Posts";
            this.tsmiNewsFeed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiNewsFeed.Click += new System.EventHandler(this.tsmiNewsFeed_Click);
            // 
            // tsmiWallFeed
            // 
            this.tsmiWallFeed.Image = global::FBReader.GUI.Properties.Resources.fbwallfeed;
            this.tsmiWallFeed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiWallFeed.Name = "tsmiWallFeed";
            this.tsmiWallFeed.Size = new System.Drawing.Size(118, 64);
            this.tsmiWallFeed.Text = "Load Wall Posts";
            this.tsmiWallFeed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiWallFeed.Click += new System.EventHandler(this.tsmiWallFeed_Click);
            // 
            // tsmiPhotos
            // 
            this.tsmiPhotos.Image = global::FBReader.GUI.Properties.Resources.fbimages;
            this.tsmiPhotos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiPhotos.Name = "tsmiPhotos";
            this.tsmiPhotos.Size = new System.Drawing.Size(95, 64);
            this.tsmiPhotos.Text = "Load Photos";
            this.tsmiPhotos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiPhotos.Click += new System.EventHandler(this.tsmiPhotos_Click);
            // 
            // tsmiLikes
            // 
            this.tsmiLikes.Image = global::FBReader.GUI.Properties.Resources.FacebookLikeIcon1;
            this.tsmiLikes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiLikes.Name = "tsmiLikes";
            this.tsmiLikes.Size = new System.Drawing.Size(82, 64);
            this.tsmiLikes.Text = "Load Likes";
            this.tsmiLikes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiLikes.Click += new System.EventHandler(this.tsmiLikes_Click);
            // 
            // tsmiDeleteEntity
            // 
            this.tsmiDeleteEntity.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiDeleteEntity.Image = global::FBReader.GUI.Properties.Resources.Deleteicon;
            this.tsmiDeleteEntity.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiDeleteEntity.Name = "tsmiDeleteEntity";
            this.tsmiDeleteEntity.Size = new System.Drawing.Size(98, 64);
            this.tsmiDeleteEntity.Text = "Delete Entity";
            this.tsmiDeleteEntity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiDeleteEntity.Click += new System.EventHandler(this.tsmiDeleteEntity_Click);
            // 
            // tsmiClearData
            // 
            this.tsmiClearData.Image = global::FBReader.GUI.Properties.Resources.history_clear;
            this.tsmiClearData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiClearData.Name = "tsmiClearData";
            this.tsmiClearData.Size = new System.Drawing.Size(148, 64);
            this.tsmiClearData.Text = "Erase all stored data";
            this.tsmiClearData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiClearData.Click += new System.EventHandler(this.tsmiClearData_Click);
            // 
            // tsbntHideShowPost
            // 
            this.tsbntHideShowPost.Image = global::FBReader.GUI.Properties.Resources.buttonOn;
            this.tsbntHideShowPost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbntHideShowPost.Name = "tsbntHideShowPost";
            this.tsbntHideShowPost.Size = new System.Drawing.Size(186, 64);
            this.tsbntHideShowPost.Text = "Hide post On Main Screen";
            this.tsbntHideShowPost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbntHideShowPost.Click += new System.EventHandler(this.tsbntHideShowPost_Click);
            // 
            // chkbDisabled
            // 
            this.chkbDisabled.AutoEllipsis = true;
            this.chkbDisabled.Location = new System.Drawing.Point(7, 105);
            this.chkbDisabled.Margin = new System.Windows.Forms.Padding(4);
            this.chkbDisabled.Name = "chkbDisabled";
            this.chkbDisabled.Size = new System.Drawing.Size(264, 32);
            this.chkbDisabled.TabIndex = 42;
            this.chkbDisabled.Text = "Is Disabled?";
            this.chkbDisabled.UseVisualStyleBackColor = true;
            this.chkbDisabled.Click += new System.EventHandler(this.chkbDisabled_Click);
            // 
            // btnSelectUnselect
            // 
            this.btnSelectUnselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectUnselect.Location = new System.Drawing.Point(6, 183);
            this.btnSelectUnselect.Name = "btnSelectUnselect";
            this.btnSelectUnselect.Size = new System.Drawing.Size(169, 42);
            this.btnSelectUnselect.TabIndex = 41;
            this.btnSelectUnselect.Tag = "";
            this.btnSelectUnselect.Text = "Select All";
            this.btnSelectUnselect.UseVisualStyleBackColor = true;
            this.btnSelectUnselect.Click += new System.EventHandler(this.btnSelectUnselect_Click);
            // 
            // olvPosts
            // 
            this.olvPosts.AllColumns.Add(this.olvColumn7);
            this.olvPosts.AllColumns.Add(this.olvColumn8);
            this.olvPosts.AllColumns.Add(this.olvColumn9);
            this.olvPosts.AllColumns.Add(this.olvColumn10);
            this.olvPosts.AllColumns.Add(this.olvColumn11);
            this.olvPosts.AllColumns.Add(this.olvColumn12);
            this.olvPosts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvPosts.CheckBoxes = true;
            this.olvPosts.CheckedAspectName = "";
            this.olvPosts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9,
            this.olvColumn10,
            this.olvColumn11,
            this.olvColumn12});
            this.olvPosts.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olvPosts.FullRowSelect = true;
            this.olvPosts.Location = new System.Drawing.Point(6, 235);
            this.olvPosts.MultiSelect = false;
            this.olvPosts.Name = "olvPosts";
            this.olvPosts.SelectAllOnControlA = false;
            this.olvPosts.ShowGroups = false;
            this.olvPosts.ShowItemCountOnGroups = true;
            this.olvPosts.Size = new System.Drawing.Size(1018, 138);
            this.olvPosts.TabIndex = 40;
            this.olvPosts.UseAlternatingBackColors = true;
            this.olvPosts.UseCellFormatEvents = true;
            this.olvPosts.UseCompatibleStateImageBehavior = false;
            this.olvPosts.View = System.Windows.Forms.View.Details;
            this.olvPosts.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPosts.SelectedIndexChanged += new System.EventHandler(this.olvPosts_SelectedIndexChanged);
            this.olvPosts.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPosts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Belongsto";
            this.olvColumn7.IsEditable = false;
            this.olvColumn7.MinimumWidth = 120;
            this.olvColumn7.Text = "Belongs To";
            this.olvColumn7.Width = 121;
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
            this.olvColumn11.MinimumWidth = 90;
            this.olvColumn11.Text = "Created";
            this.olvColumn11.Width = 90;
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "Updated";
            this.olvColumn12.MinimumWidth = 90;
            this.olvColumn12.Text = "Updated";
            this.olvColumn12.Width = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1030, 315);
            this.panel1.TabIndex = 23;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1030, 315);
            this.splitContainer1.SplitterDistance = 407;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstbStekHoldersForCategories);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(407, 315);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Facebook Entities";
            // 
            // lstbStekHoldersForCategories
            // 
            this.lstbStekHoldersForCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbStekHoldersForCategories.FormattingEnabled = true;
            this.lstbStekHoldersForCategories.ItemHeight = 22;
            this.lstbStekHoldersForCategories.Location = new System.Drawing.Point(6, 29);
            this.lstbStekHoldersForCategories.Name = "lstbStekHoldersForCategories";
            this.lstbStekHoldersForCategories.Size = new System.Drawing.Size(395, 268);
            this.lstbStekHoldersForCategories.TabIndex = 0;
            this.lstbStekHoldersForCategories.SelectedIndexChanged += new System.EventHandler(this.lstbStakeHoldersForCategories_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtbNewCategoryName);
            this.groupBox2.Controls.Add(this.chklstbCategories);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnCategoriesDelete);
            this.groupBox2.Controls.Add(this.btnCategoriesAdd);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(619, 315);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Categories:";
            // 
            // txtbNewCategoryName
            // 
            this.txtbNewCategoryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbNewCategoryName.Location = new System.Drawing.Point(196, 29);
            this.txtbNewCategoryName.Name = "txtbNewCategoryName";
            this.txtbNewCategoryName.Size = new System.Drawing.Size(356, 30);
            this.txtbNewCategoryName.TabIndex = 3;
            // 
            // chklstbCategories
            // 
            this.chklstbCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chklstbCategories.FormattingEnabled = true;
            this.chklstbCategories.Location = new System.Drawing.Point(10, 69);
            this.chklstbCategories.Name = "chklstbCategories";
            this.chklstbCategories.Size = new System.Drawing.Size(541, 229);
            this.chklstbCategories.TabIndex = 5;
            this.chklstbCategories.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstbCategories_ItemCheck);
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Location = new System.Drawing.Point(6, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 28);
            this.label2.TabIndex = 4;
            this.label2.Text = "New Category Name:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCategoriesDelete
            // 
            this.btnCategoriesDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCategoriesDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCategoriesDelete.Image = global::FBReader.GUI.Properties.Resources.delete;
            this.btnCategoriesDelete.Location = new System.Drawing.Point(557, 156);
            this.btnCategoriesDelete.Name = "btnCategoriesDelete";
            this.btnCategoriesDelete.Size = new System.Drawing.Size(55, 45);
            this.btnCategoriesDelete.TabIndex = 2;
            this.btnCategoriesDelete.UseVisualStyleBackColor = true;
            this.btnCategoriesDelete.Click += new System.EventHandler(this.btnCategoriesDelete_Click);
            // 
            // btnCategoriesAdd
            // 
            this.btnCategoriesAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCategoriesAdd.BackgroundImage = global::FBReader.GUI.Properties.Resources.AddOne;
            this.btnCategoriesAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCategoriesAdd.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCategoriesAdd.Location = new System.Drawing.Point(558, 21);
            this.btnCategoriesAdd.Name = "btnCategoriesAdd";
            this.btnCategoriesAdd.Size = new System.Drawing.Size(55, 45);
            this.btnCategoriesAdd.TabIndex = 1;
            this.btnCategoriesAdd.UseVisualStyleBackColor = true;
            this.btnCategoriesAdd.Click += new System.EventHandler(this.btnCategoriesAdd_Click);
            // 
            // EntitiesManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 772);
            this.Controls.Add(this.spltcMain);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EntitiesManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Users Management";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EntitiesManagement_FormClosing);
            this.Load += new System.EventHandler(this.EntitiesManagement_Load);
            this.spltcMain.Panel1.ResumeLayout(false);
            this.spltcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).EndInit();
            this.spltcMain.ResumeLayout(false);
            this.pnlRefresh.ResumeLayout(false);
            this.grpbUpdateInterval.ResumeLayout(false);
            this.grpbUpdateInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubscribe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStkholdersRefresh)).EndInit();
            this.PnlAddNonFriends.ResumeLayout(false);
            this.PnlAddNonFriends.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.spltcPosts.Panel1.ResumeLayout(false);
            this.spltcPosts.Panel2.ResumeLayout(false);
            this.spltcPosts.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltcPosts)).EndInit();
            this.spltcPosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvNonFriendPosts)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlFriends.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.pnlMutual.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.pnlEntities.ResumeLayout(false);
            this.gbSelectedStakeHolder.ResumeLayout(false);
            this.gbSelectedStakeHolder.PerformLayout();
            this.tsCurrentStakeHolder.ResumeLayout(false);
            this.tsCurrentStakeHolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPosts)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer spltcMain;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstbStekHoldersForCategories;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtbNewCategoryName;
        private System.Windows.Forms.CheckedListBox chklstbCategories;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCategoriesDelete;
        private System.Windows.Forms.Button btnCategoriesAdd;
        private System.Windows.Forms.GroupBox gbSelectedStakeHolder;
        private System.Windows.Forms.Button btnSelectUnselect;
        private BrightIdeasSoftware.ObjectListView olvPosts;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private System.Windows.Forms.CheckBox chkbDisabled;
        private System.Windows.Forms.ToolStrip tsCurrentStakeHolder;
        private System.Windows.Forms.ToolStripButton tsmiNewsFeed;
        private System.Windows.Forms.ToolStripButton tsmiWallFeed;
        private System.Windows.Forms.ToolStripButton tsmiPhotos;
        private System.Windows.Forms.ToolStripButton tsmiLikes;
        private System.Windows.Forms.CheckBox chkbFavorite;
        private System.Windows.Forms.Button btnDeleteSelected;
        private System.Windows.Forms.ToolStripButton tsmiDeleteEntity;
        private System.Windows.Forms.ToolStripButton tsmiClearData;
        private System.Windows.Forms.ToolStripButton tsbntHideShowPost;
        private System.Windows.Forms.Button btnMarkAllPostsAsRead;
        private System.Windows.Forms.Button btnResetPosts;
        private System.Windows.Forms.Panel pnlEntities;
        private System.Windows.Forms.Panel pnlFriends;
        private System.Windows.Forms.Button btnGetUsers;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox lstbAllFriends;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListBox lstbOnList;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlMutual;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListBox lstfriend2;
        private System.Windows.Forms.Button btnFindMutualFriends;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ListBox lstfriend1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListBox lstbMutualFriends;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnRemoveNonFriends;
        private System.Windows.Forms.Panel pnlRefresh;
        private System.Windows.Forms.DataGridView dgvStkholdersRefresh;
        private System.Windows.Forms.Button btnLimitRefreshInterval;
        private System.Windows.Forms.GroupBox grpbUpdateInterval;
        private System.Windows.Forms.ComboBox cbLimitTime;
        private System.Windows.Forms.NumericUpDown nudLimitTime;
        private System.Windows.Forms.CheckBox chkbLimitRefresh;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.Panel PnlAddNonFriends;
        private System.Windows.Forms.TextBox txtbOther;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Button btnReadExtended;
        private System.Windows.Forms.SplitContainer spltcPosts;
        private BrightIdeasSoftware.ObjectListView olvNonFriendPosts;
        private BrightIdeasSoftware.OLVColumn olvColumnCreator;
        private BrightIdeasSoftware.OLVColumn olvColumnFrom;
        private BrightIdeasSoftware.OLVColumn olvColumnTitle;
        private BrightIdeasSoftware.OLVColumn olvColumnRead;
        private BrightIdeasSoftware.OLVColumn olvColumnCreated;
        private BrightIdeasSoftware.OLVColumn olvColumnAddedDate;
        private BrightIdeasSoftware.OLVColumn olvColumnLaterRead;
        private System.Windows.Forms.WebBrowser webbPostViewer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnFullScreen;
        private System.Windows.Forms.ToolStripButton tsbtnSaveToHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnHideshow2;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignLeft;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignCenter;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnCheckAsRead;
        private System.Windows.Forms.ToolStripButton tsbtnBack;
        private System.Windows.Forms.ToolStripButton tsbtnNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnComments;
        private System.Windows.Forms.ToolStripButton tsbtnSaveComments;
        private System.Windows.Forms.ToolStripButton tsbtnTranslate;
        private System.Windows.Forms.Button btnAddToPrimaryList;
        private System.Windows.Forms.Label lblNewHolder;
        private System.Windows.Forms.CheckBox chkbAutoMonitor;
        private System.Windows.Forms.CheckBox chkLoadOnStart;
        private System.Windows.Forms.NumericUpDown nudSubscribe;
    }
}
