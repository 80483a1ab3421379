namespace FBReader.GUI
{
    partial class PostTranslations
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostTranslations));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rtxtbMessage = new System.Windows.Forms.RichTextBox();
            this.btnTranslate = new System.Windows.Forms.Button();
            this.spltcMain = new System.Windows.Forms.SplitContainer();
            this.rtxtbSource = new System.Windows.Forms.RichTextBox();
            this.wbPostView = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSaveToHTML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveComments = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLikeThis = new System.Windows.Forms.ToolStripButton();
            this.btnGoogle = new System.Windows.Forms.Button();
            this.spltcBottom = new System.Windows.Forms.SplitContainer();
            this.cbdestinationLang = new System.Windows.Forms.ComboBox();
            this.cbSourceLang = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkbLangSelection = new System.Windows.Forms.CheckBox();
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
            this.groupBox1.Size = new System.Drawing.Size(1067, 120);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Translated Post:";
            // 
            // rtxtbMessage
            // 
            this.rtxtbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtbMessage.Location = new System.Drawing.Point(4, 30);
            this.rtxtbMessage.Name = "rtxtbMessage";
            this.rtxtbMessage.Size = new System.Drawing.Size(1049, 83);
            this.rtxtbMessage.TabIndex = 0;
            this.rtxtbMessage.Text = "";
            // 
            // btnTranslate
            // 
            this.btnTranslate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTranslate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTranslate.Location = new System.Drawing.Point(477, 206);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(112, 35);
            this.btnTranslate.TabIndex = 1;
            this.btnTranslate.Text = "Translate";
            this.btnTranslate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTranslate.UseVisualStyleBackColor = true;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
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
            this.spltcMain.Panel1.Controls.Add(this.rtxtbSource);
            this.spltcMain.Panel1.Controls.Add(this.wbPostView);
            this.spltcMain.Panel1.Controls.Add(this.toolStrip1);
            // 
            // spltcMain.Panel2
            // 
            this.spltcMain.Panel2.Controls.Add(this.btnGoogle);
            this.spltcMain.Panel2.Controls.Add(this.spltcBottom);
            this.spltcMain.Panel2.Controls.Add(this.btnTranslate);
            this.spltcMain.Size = new System.Drawing.Size(1067, 543);
            this.spltcMain.SplitterDistance = 293;
            this.spltcMain.TabIndex = 2;
            // 
            // rtxtbSource
            // 
            this.rtxtbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtbSource.Location = new System.Drawing.Point(0, 39);
            this.rtxtbSource.Name = "rtxtbSource";
            this.rtxtbSource.Size = new System.Drawing.Size(1067, 254);
            this.rtxtbSource.TabIndex = 25;
            this.rtxtbSource.Text = "";
            this.rtxtbSource.Visible = false;
            // 
            // wbPostView
            // 
            this.wbPostView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPostView.Location = new System.Drawing.Point(0, 39);
            this.wbPostView.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPostView.Name = "wbPostView";
            this.wbPostView.ScriptErrorsSuppressed = true;
            this.wbPostView.Size = new System.Drawing.Size(1067, 254);
            this.wbPostView.TabIndex = 1;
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
            // btnGoogle
            // 
            this.btnGoogle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnGoogle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnGoogle.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGoogle.Location = new System.Drawing.Point(4, 208);
            this.btnGoogle.Name = "btnGoogle";
            this.btnGoogle.Size = new System.Drawing.Size(201, 35);
            this.btnGoogle.TabIndex = 3;
            this.btnGoogle.Text = "go to google translate";
            this.btnGoogle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGoogle.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnGoogle.UseVisualStyleBackColor = true;
            this.btnGoogle.Click += new System.EventHandler(this.btnGoogle_Click);
            // 
            // spltcBottom
            // 
            this.spltcBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.spltcBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spltcBottom.IsSplitterFixed = true;
            this.spltcBottom.Location = new System.Drawing.Point(0, 0);
            this.spltcBottom.Name = "spltcBottom";
            this.spltcBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltcBottom.Panel1
            // 
            this.spltcBottom.Panel1.Controls.Add(this.cbdestinationLang);
            this.spltcBottom.Panel1.Controls.Add(this.cbSourceLang);
            this.spltcBottom.Panel1.Controls.Add(this.label1);
            this.spltcBottom.Panel1.Controls.Add(this.chkbLangSelection);
            // 
            // spltcBottom.Panel2
            // 
            this.spltcBottom.Panel2.Controls.Add(this.groupBox1);
            this.spltcBottom.Size = new System.Drawing.Size(1067, 206);
            this.spltcBottom.SplitterDistance = 82;
            this.spltcBottom.TabIndex = 2;
            // 
            // cbdestinationLang
            // 
            this.cbdestinationLang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbdestinationLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbdestinationLang.FormattingEnabled = true;
            this.cbdestinationLang.Location = new System.Drawing.Point(566, 48);
            this.cbdestinationLang.Name = "cbdestinationLang";
            this.cbdestinationLang.Size = new System.Drawing.Size(486, 30);
            this.cbdestinationLang.TabIndex = 3;
            // 
            // cbSourceLang
            // 
            this.cbSourceLang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSourceLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSourceLang.FormattingEnabled = true;
            this.cbSourceLang.Location = new System.Drawing.Point(566, 9);
            this.cbSourceLang.Name = "cbSourceLang";
            this.cbSourceLang.Size = new System.Drawing.Size(486, 30);
            this.cbSourceLang.TabIndex = 2;
            this.cbSourceLang.SelectedIndexChanged += new System.EventHandler(this.cbSourceLang_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(15, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(548, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "Destination language";
            // 
            // chkbLangSelection
            // 
            this.chkbLangSelection.AutoSize = true;
            this.chkbLangSelection.Location = new System.Drawing.Point(15, 10);
            this.chkbLangSelection.Name = "chkbLangSelection";
            this.chkbLangSelection.Size = new System.Drawing.Size(545, 26);
            this.chkbLangSelection.TabIndex = 0;
            this.chkbLangSelection.Text = "Selected source language (or leave unchecked for auto detection)";
            this.chkbLangSelection.UseVisualStyleBackColor = true;
            // 
            // PostTranslations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 543);
            this.Controls.Add(this.spltcMain);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PostTranslations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Translate post";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PostTranslations_Load);
            this.groupBox1.ResumeLayout(false);
            this.spltcMain.Panel1.ResumeLayout(false);
            this.spltcMain.Panel1.PerformLayout();
            this.spltcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltcMain)).EndInit();
            this.spltcMain.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.spltcBottom.Panel1.ResumeLayout(false);
            this.spltcBottom.Panel1.PerformLayout();
            this.spltcBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltcBottom)).EndInit();
            this.spltcBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    
        #endregion
    
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rtxtbMessage;
        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.SplitContainer spltcMain;
        private System.Windows.Forms.WebBrowser wbPostView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnSaveToHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnComments;
        private System.Windows.Forms.ToolStripButton tsbtnSaveComments;
        private System.Windows.Forms.ToolStripButton tsbtnLikeThis;
        private System.Windows.Forms.SplitContainer spltcBottom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkbLangSelection;
        private System.Windows.Forms.ComboBox cbdestinationLang;
        private System.Windows.Forms.ComboBox cbSourceLang;
        private System.Windows.Forms.RichTextBox rtxtbSource;
        private System.Windows.Forms.Button btnGoogle;
    }
}
