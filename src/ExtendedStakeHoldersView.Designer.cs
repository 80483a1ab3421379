namespace FBReader.GUI
{
    partial class ExtendedStakeHoldersView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedStakeHoldersView));
            this.cbExtenedStakeHolders = new System.Windows.Forms.ComboBox();
            this.spltcPosts = new System.Windows.Forms.SplitContainer();
            this.olvPosts = new BrightIdeasSoftware.ObjectListView();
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
            this.tsbntHideShowPost = new System.Windows.Forms.ToolStripButton();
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
            this.btnReadExtended = new System.Windows.Forms.Button();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.rbtnFromFriend = new System.Windows.Forms.RadioButton();
            this.rbtnNewsFeed = new System.Windows.Forms.RadioButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpOld = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnUserPhotos = new System.Windows.Forms.RadioButton();
            this.rbtnUserStatuses = new System.Windows.Forms.RadioButton();
            this.rbtnUserWall = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.spltcPosts)).BeginInit();
            this.spltcPosts.Panel1.SuspendLayout();
            this.spltcPosts.Panel2.SuspendLayout();
            this.spltcPosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPosts)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbExtenedStakeHolders
            // 
            this.cbExtenedStakeHolders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtenedStakeHolders.FormattingEnabled = true;
            this.cbExtenedStakeHolders.Location = new System.Drawing.Point(133, 66);
            this.cbExtenedStakeHolders.Name = "cbExtenedStakeHolders";
            this.cbExtenedStakeHolders.Size = new System.Drawing.Size(325, 30);
            this.cbExtenedStakeHolders.TabIndex = 1;
            this.cbExtenedStakeHolders.SelectedIndexChanged += new System.EventHandler(this.cbExtenedStakeHolders_SelectedIndexChanged);
            // 
            // spltcPosts
            // 
            this.spltcPosts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spltcPosts.Location = new System.Drawing.Point(4, 203);
            this.spltcPosts.Margin = new System.Windows.Forms.Padding(6);
            this.spltcPosts.Name = "spltcPosts";
            this.spltcPosts.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltcPosts.Panel1
            // 
            this.spltcPosts.Panel1.AutoScroll = true;
            this.spltcPosts.Panel1.Controls.Add(this.olvPosts);
            this.spltcPosts.Panel1MinSize = 0;
            // 
            // spltcPosts.Panel2
            // 
            this.spltcPosts.Panel2.AutoScroll = true;
            this.spltcPosts.Panel2.Controls.Add(this.webbPostViewer);
            this.spltcPosts.Panel2.Controls.Add(this.toolStrip1);
            this.spltcPosts.Panel2MinSize = 0;
            this.spltcPosts.Size = new System.Drawing.Size(989, 539);
            this.spltcPosts.SplitterDistance = 280;
            this.spltcPosts.SplitterWidth = 8;
            this.spltcPosts.TabIndex = 13;
            // 
            // olvPosts
            // 
            this.olvPosts.AllColumns.Add(this.olvColumnCreator);
            this.olvPosts.AllColumns.Add(this.olvColumnFrom);
            this.olvPosts.AllColumns.Add(this.olvColumnTitle);
            this.olvPosts.AllColumns.Add(this.olvColumnRead);
            this.olvPosts.AllColumns.Add(this.olvColumnCreated);
            this.olvPosts.AllColumns.Add(this.olvColumnAddedDate);
            this.olvPosts.AllColumns.Add(this.olvColumnLaterRead);
            this.olvPosts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvPosts.CheckedAspectName = "Read";
            this.olvPosts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnCreator,
            this.olvColumnFrom,
            this.olvColumnTitle,
            this.olvColumnRead,
            this.olvColumnCreated,
            this.olvColumnAddedDate,
            this.olvColumnLaterRead});
            this.olvPosts.FullRowSelect = true;
            this.olvPosts.Location = new System.Drawing.Point(4, 3);
            this.olvPosts.MultiSelect = false;
            this.olvPosts.Name = "olvPosts";
            this.olvPosts.SelectAllOnControlA = false;
            this.olvPosts.ShowGroups = false;
            this.olvPosts.ShowItemCountOnGroups = true;
            this.olvPosts.Size = new System.Drawing.Size(972, 274);
            this.olvPosts.TabIndex = 29;
            this.olvPosts.UseAlternatingBackColors = true;
            this.olvPosts.UseCellFormatEvents = true;
            this.olvPosts.UseCompatibleStateImageBehavior = false;
            this.olvPosts.View = System.Windows.Forms.View.Details;
            this.olvPosts.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPosts_FormatCell);
            this.olvPosts.SelectedIndexChanged += new System.EventHandler(this.olvPosts_SelectedIndexChanged);
            this.olvPosts.DoubleClick += new System.EventHandler(this.olvPosts_DoubleClick);
            this.olvPosts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPosts_KeyPress);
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
            this.webbPostViewer.Size = new System.Drawing.Size(989, 212);
            this.webbPostViewer.TabIndex = 1;
            this.webbPostViewer.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webbPostViewer_Navigated);
            this.webbPostViewer.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webbPostViewer_Navigating);
            this.webbPostViewer.NewWindow += new System.ComponentModel.CancelEventHandler(this.webbPostViewer_NewWindow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFullScreen,
            this.tsbtnSaveToHTML,
            this.toolStripSeparator1,
            this.tsbntHideShowPost,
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
            this.toolStrip1.Size = new System.Drawing.Size(989, 39);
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
            // tsbntHideShowPost
            // 
            this.tsbntHideShowPost.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbntHideShowPost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbntHideShowPost.Image = global::FBReader.GUI.Properties.Resources.buttonOn;
            this.tsbntHideShowPost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbntHideShowPost.Name = "tsbntHideShowPost";
            this.tsbntHideShowPost.Size = new System.Drawing.Size(36, 36);
            this.tsbntHideShowPost.Text = "Hide Post O Main Screen";
            this.tsbntHideShowPost.Click += new System.EventHandler(this.tsbntHideShowPost_Click);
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
            // btnReadExtended
            // 
            this.btnReadExtended.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadExtended.Image = global::FBReader.GUI.Properties.Resources.refresh;
            this.btnReadExtended.Location = new System.Drawing.Point(898, 108);
            this.btnReadExtended.Name = "btnReadExtended";
            this.btnReadExtended.Size = new System.Drawing.Size(70, 64);
            this.btnReadExtended.TabIndex = 14;
            this.btnReadExtended.UseVisualStyleBackColor = true;
            this.btnReadExtended.Click += new System.EventHandler(this.btnReadExtended_Click);
            // 
            // picLoading
            // 
            this.picLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLoading.Image = global::FBReader.GUI.Properties.Resources.loading;
            this.picLoading.Location = new System.Drawing.Point(862, 127);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(30, 30);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoading.TabIndex = 15;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // rbtnFromFriend
            // 
            this.rbtnFromFriend.AutoEllipsis = true;
            this.rbtnFromFriend.Checked = true;
            this.rbtnFromFriend.Location = new System.Drawing.Point(15, 66);
            this.rbtnFromFriend.Name = "rbtnFromFriend";
            this.rbtnFromFriend.Size = new System.Drawing.Size(87, 30);
            this.rbtnFromFriend.TabIndex = 16;
            this.rbtnFromFriend.TabStop = true;
            this.rbtnFromFriend.Text = "User:";
            this.rbtnFromFriend.UseVisualStyleBackColor = true;
            // 
            // rbtnNewsFeed
            // 
            this.rbtnNewsFeed.AutoEllipsis = true;
            this.rbtnNewsFeed.Location = new System.Drawing.Point(15, 30);
            this.rbtnNewsFeed.Name = "rbtnNewsFeed";
            this.rbtnNewsFeed.Size = new System.Drawing.Size(234, 30);
            this.rbtnNewsFeed.TabIndex = 17;
            this.rbtnNewsFeed.Text = "News Feed";
            this.rbtnNewsFeed.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.Location = new System.Drawing.Point(488, 125);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(368, 36);
            this.lblStatus.TabIndex = 19;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picLoading);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.btnReadExtended);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.rbtnNewsFeed);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.cbExtenedStakeHolders);
            this.groupBox1.Controls.Add(this.rbtnFromFriend);
            this.groupBox1.Location = new System.Drawing.Point(12, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(975, 178);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select operation";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dtpOld);
            this.groupBox3.Location = new System.Drawing.Point(488, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(458, 78);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Read back up to date";
            // 
            // dtpOld
            // 
            this.dtpOld.Location = new System.Drawing.Point(23, 32);
            this.dtpOld.Name = "dtpOld";
            this.dtpOld.Size = new System.Drawing.Size(417, 30);
            this.dtpOld.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnUserPhotos);
            this.groupBox2.Controls.Add(this.rbtnUserStatuses);
            this.groupBox2.Controls.Add(this.rbtnUserWall);
            this.groupBox2.Location = new System.Drawing.Point(15, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 55);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "User\'s item to refresh";
            // 
            // rbtnUserPhotos
            // 
            this.rbtnUserPhotos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbtnUserPhotos.AutoEllipsis = true;
            this.rbtnUserPhotos.Location = new System.Drawing.Point(292, 20);
            this.rbtnUserPhotos.Name = "rbtnUserPhotos";
            this.rbtnUserPhotos.Size = new System.Drawing.Size(129, 30);
            this.rbtnUserPhotos.TabIndex = 19;
            this.rbtnUserPhotos.Text = "Photos";
            this.rbtnUserPhotos.UseVisualStyleBackColor = true;
            // 
            // rbtnUserStatuses
            // 
            this.rbtnUserStatuses.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbtnUserStatuses.AutoEllipsis = true;
            this.rbtnUserStatuses.Location = new System.Drawing.Point(157, 20);
            this.rbtnUserStatuses.Name = "rbtnUserStatuses";
            this.rbtnUserStatuses.Size = new System.Drawing.Size(129, 30);
            this.rbtnUserStatuses.TabIndex = 18;
            this.rbtnUserStatuses.Text = "Statuses";
            this.rbtnUserStatuses.UseVisualStyleBackColor = true;
            // 
            // rbtnUserWall
            // 
            this.rbtnUserWall.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbtnUserWall.AutoEllipsis = true;
            this.rbtnUserWall.Location = new System.Drawing.Point(22, 20);
            this.rbtnUserWall.Name = "rbtnUserWall";
            this.rbtnUserWall.Size = new System.Drawing.Size(129, 30);
            this.rbtnUserWall.TabIndex = 17;
            this.rbtnUserWall.Text = "Wall";
            this.rbtnUserWall.UseVisualStyleBackColor = true;
            // 
            // ExtendedStakeHoldersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1002, 746);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.spltcPosts);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExtendedStakeHoldersView";
            this.Text = "Old Posts reader";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.spltcPosts.Panel1.ResumeLayout(false);
            this.spltcPosts.Panel2.ResumeLayout(false);
            this.spltcPosts.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltcPosts)).EndInit();
            this.spltcPosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPosts)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbExtenedStakeHolders;
        private System.Windows.Forms.SplitContainer spltcPosts;
        private BrightIdeasSoftware.ObjectListView olvPosts;
        private BrightIdeasSoftware.OLVColumn olvColumnCreator;
        private BrightIdeasSoftware.OLVColumn olvColumnFrom;
        private BrightIdeasSoftware.OLVColumn olvColumnTitle;
        private BrightIdeasSoftware.OLVColumn olvColumnRead;
        private BrightIdeasSoftware.OLVColumn olvColumnCreated;
        private BrightIdeasSoftware.OLVColumn olvColumnAddedDate;
        private BrightIdeasSoftware.OLVColumn olvColumnLaterRead;
        private System.Windows.Forms.WebBrowser webbPostViewer;
        private System.Windows.Forms.Button btnReadExtended;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.RadioButton rbtnFromFriend;
        private System.Windows.Forms.RadioButton rbtnNewsFeed;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnSaveToHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbntHideShowPost;
        private System.Windows.Forms.ToolStripButton tsbtnCheckAsRead;
        private System.Windows.Forms.ToolStripButton tsbtnBack;
        private System.Windows.Forms.ToolStripButton tsbtnNext;
        private System.Windows.Forms.ToolStripButton tsbtnFullScreen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnComments;
        private System.Windows.Forms.ToolStripButton tsbtnSaveComments;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignLeft;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignCenter;
        private System.Windows.Forms.ToolStripButton tsbtnHTMLAlignRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnTranslate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnUserPhotos;
        private System.Windows.Forms.RadioButton rbtnUserStatuses;
        private System.Windows.Forms.RadioButton rbtnUserWall;
        private System.Windows.Forms.DateTimePicker dtpOld;
    }
}
