namespace FBReader.GUI
{
    partial class FacebookLoginDialog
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
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.pnlRedirect = new System.Windows.Forms.Panel();
            this.lblHint = new System.Windows.Forms.Label();
            this.txtbRedirect = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlRedirect.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.TabIndex = 0;
            // 
            // pnlRedirect
            // 
            this.pnlRedirect.Controls.Add(this.txtbRedirect);
            this.pnlRedirect.Controls.Add(this.btnOk);
            this.pnlRedirect.Controls.Add(this.lblHint);
            this.pnlRedirect.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRedirect.Height = 60;
            this.pnlRedirect.Name = "pnlRedirect";
            this.pnlRedirect.TabIndex = 1;
            // 
            // lblHint
            // 
            this.lblHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHint.Height = 30;
            this.lblHint.Name = "lblHint";
            this.lblHint.Text = "After signing in, or where the page above stays empty, paste the address the sign-in ends on:";
            // 
            // txtbRedirect
            // 
            this.txtbRedirect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbRedirect.Name = "txtbRedirect";
            this.txtbRedirect.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Sign in";
            // 
            // FacebookLoginDialog
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.pnlRedirect);
            this.Name = "FacebookLoginDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log in to Facebook";
            this.pnlRedirect.ResumeLayout(false);
            this.pnlRedirect.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Panel pnlRedirect;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.TextBox txtbRedirect;
        private System.Windows.Forms.Button btnOk;
    }
}
