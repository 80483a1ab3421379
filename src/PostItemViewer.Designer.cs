namespace FBReader.GUI
{
    partial class PostItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnRead = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFollowUp = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOpenLink = new System.Windows.Forms.ToolStripButton();
            this.webbPostViewer = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnRead,
            this.tsbtnFollowUp,
            this.tsbtnOpenLink});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbtnRead
            // 
            this.tsbtnRead.CheckOnClick = true;
            this.tsbtnRead.Name = "tsbtnRead";
            this.tsbtnRead.Text = "Read";
            this.tsbtnRead.ToolTipText = "Mark as read";
            // 
            // tsbtnFollowUp
            // 
            this.tsbtnFollowUp.CheckOnClick = true;
            this.tsbtnFollowUp.Name = "tsbtnFollowUp";
            this.tsbtnFollowUp.Text = "Follow up";
            this.tsbtnFollowUp.ToolTipText = "Later read / follow up";
            // 
            // tsbtnOpenLink
            // 
            this.tsbtnOpenLink.Name = "tsbtnOpenLink";
            this.tsbtnOpenLink.Text = "Open in browser";
            // 
            // webbPostViewer
            // 
            this.webbPostViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbPostViewer.Name = "webbPostViewer";
            this.webbPostViewer.TabIndex = 1;
            // 
            // PostItemViewer
            // 
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.webbPostViewer);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PostItemViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnRead;
        private System.Windows.Forms.ToolStripButton tsbtnFollowUp;
        private System.Windows.Forms.ToolStripButton tsbtnOpenLink;
        private System.Windows.Forms.WebBrowser webbPostViewer;
    }
}
