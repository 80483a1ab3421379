namespace FBReader.GUI
{
    partial class PostingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostingForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rtxtbMessage = new System.Windows.Forms.RichTextBox();
            this.btnpost = new System.Windows.Forms.Button();
            this.spltcMain = new System.Windows.Forms.SplitContainer();
            this.wbPostView = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSaveToHTML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLikeThis = new System.Windows.Forms.ToolStripButton();
            this.spltcBottom = new System.Windows.Forms.SplitContainer();
            this.btnOpenFacebook = new System.Windows.Forms.Button();
            this.lblStakeholder = new System.Windows.Forms.Label();
            this.cbStakeholders = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).BeginInit();
            this.spltcMain.Panel1.SuspendLayout();
            this.spltcMain.Panel2.SuspendLayout();
            this.spltcMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltcBottom)).BeginInit();
            this.spltcBottom.Panel1.SuspendLayout();
            this.spltcBottom.Panel2.SuspendLayout();
            this.spltcBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rtxtbMessage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(1067, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Text to post on Facebook News feed page";
            // 
            // rtxtbMessage
            // 
            this.rtxtbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtbMessage.Location = new System.Drawing.Point(4, 30);
            this.rtxtbMessage.Name = "rtxtbMessage";
            this.rtxtbMessage.Size = new System.Drawing.Size(1049, 105);
            this.rtxtbMessage.TabIndex = 0;
            this.rtxtbMessage.Text = "";
            // 
            // btnpost
            // 
            this.btnpost.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnpost.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnpost.Location = new System.Drawing.Point(386, 190);
            this.btnpost.Name = "btnpost";
            this.btnpost.Size = new System.Drawing.Size(176, 35);
            this.btnpost.TabIndex = 1;
            this.btnpost.Text = "Post Massage";
            this.btnpost.UseVisualStyleBackColor = true;
            this.btnpost.Click += new System.EventHandler(this.btnpost_Click);
            // 
            // spltcMain
            // 
            this.spltcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltcMain.Location = new System.Drawing.Point(0, 0);
            this.spltcMain.Name = "spltcMain";
            this.spltcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltcMain.Panel1
            // 
            this.spltcMain.Panel1.Controls.Add(this.wbPostView);
            this.spltcMain.Panel1.Controls.Add(this.toolStrip1);
            // 
            // spltcMain.Panel2
            // 
            this.spltcMain.Panel2.Controls.Add(this.spltcBottom);
            this.spltcMain.Panel2.Controls.Add(this.btnpost);
            this.spltcMain.Size = new System.Drawing.Size(1067, 509);
            this.spltcMain.SplitterDistance = 275;
            this.spltcMain.TabIndex = 2;
            // 
            // wbPostView
            // 
            this.wbPostView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPostView.Location = new System.Drawing.Point(0, 39);
            this.wbPostView.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPostView.Name = "wbPostView";
            this.wbPostView.ScriptErrorsSuppressed = true;
            this.wbPostView.Size = new System.Drawing.Size(1067, 236);
            this.wbPostView.TabIndex = 1;
            this.wbPostView.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbPostView_DocumentCompleted);
            this.wbPostView.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbPostView_NewWindow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSaveToHTML,
            this.toolStripSeparator1,
            this.tsbtnComments,
            this.tsbtnSaveComments,
            this.tsbtnLikeThis});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1067, 39);
            this.toolStrip1.TabIndex = 24;
            this.toolStrip1.Text = "Current Posts";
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
            // tsbtnLikeThis
            // 
            this.tsbtnLikeThis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;
            this.tsbtnLikeThis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLikeThis.Name = "tsbtnLikeThis";
            this.tsbtnLikeThis.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLikeThis.Text = "Like this Post";
            this.tsbtnLikeThis.Click += new System.EventHandler(this.tsbtnLikeThis_Click);
            // 
            // spltcBottom
            // 
            this.spltcBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spltcBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spltcBottom.Location = new System.Drawing.Point(0, 0);
            this.spltcBottom.Name = "spltcBottom";
            this.spltcBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltcBottom.Panel1
            // 
            this.spltcBottom.Panel1.Controls.Add(this.btnOpenFacebook);
            this.spltcBottom.Panel1.Controls.Add(this.lblStakeholder);
            this.spltcBottom.Panel1.Controls.Add(this.cbStakeholders);
            // 
            // spltcBottom.Panel2
            // 
            this.spltcBottom.Panel2.Controls.Add(this.groupBox1);
            this.spltcBottom.Size = new System.Drawing.Size(1067, 190);
            this.spltcBottom.SplitterDistance = 44;
            this.spltcBottom.TabIndex = 2;
            // 
            // btnOpenFacebook
            // 
            this.btnOpenFacebook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFacebook.BackgroundImage = global::FBReader.GUI.Properties.Resources.facebookicon;
            this.btnOpenFacebook.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOpenFacebook.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOpenFacebook.Location = new System.Drawing.Point(1014, 6);
            this.btnOpenFacebook.Name = "btnOpenFacebook";
            this.btnOpenFacebook.Size = new System.Drawing.Size(41, 35);
            this.btnOpenFacebook.TabIndex = 2;
            this.btnOpenFacebook.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenFacebook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOpenFacebook.UseVisualStyleBackColor = true;
            this.btnOpenFacebook.Click += new System.EventHandler(this.btnOpenFacebook_Click);
            // 
            // lblStakeholder
            // 
            this.lblStakeholder.AutoEllipsis = true;
            this.lblStakeholder.Location = new System.Drawing.Point(12, 9);
            this.lblStakeholder.Name = "lblStakeholder";
            this.lblStakeholder.Size = new System.Drawing.Size(184, 30);
            this.lblStakeholder.TabIndex = 1;
            this.lblStakeholder.Text = "Post on wall of:";
            this.lblStakeholder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbStakeholders
            // 
            this.cbStakeholders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStakeholders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStakeholders.FormattingEnabled = true;
            this.cbStakeholders.Location = new System.Drawing.Point(202, 9);
            this.cbStakeholders.Name = "cbStakeholders";
            this.cbStakeholders.Size = new System.Drawing.Size(806, 30);
            this.cbStakeholders.TabIndex = 0;
            this.cbStakeholders.SelectedIndexChanged += new System.EventHandler(this.cbStakeholders_SelectedIndexChanged);
            // 
            // PostingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 509);
            this.Controls.Add(this.spltcMain);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PostingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Form";
            this.Load += new System.EventHandler(this.PostForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.spltcMain.Panel1.ResumeLayout(false);
            this.spltcMain.Panel1.PerformLayout();
            this.spltcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).EndInit();
            this.spltcMain.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.spltcBottom.Panel1.ResumeLayout(false);
            this.spltcBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltcBottom)).EndInit();
            this.spltcBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rtxtbMessage;
        private System.Windows.Forms.Button btnpost;
        private System.Windows.Forms.SplitContainer spltcMain;
        private System.Windows.Forms.WebBrowser wbPostView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnSaveToHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnComments;
        private System.Windows.Forms.ToolStripButton tsbtnSaveComments;
        private System.Windows.Forms.ToolStripButton tsbtnLikeThis;
        private System.Windows.Forms.SplitContainer spltcBottom;
        private System.Windows.Forms.ComboBox cbStakeholders;
        private System.Windows.Forms.Label lblStakeholder;
        private System.Windows.Forms.Button btnOpenFacebook;
    }
}
